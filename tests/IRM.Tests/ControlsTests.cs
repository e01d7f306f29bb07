/*
 * Exercises the file plan browser, the properties control, the multi-value list control and the
 * core list dialog, driving each through its named child controls and checking both what they show
 * and what they write back. Tests that need the server save a login with Stand.SaveLogin and open
 * controls on the session from Stand.Saved(). Modal dialogs are driven inside Stand.WithDialogs
 * callbacks, and their results are read after they close. Show loads one component into a
 * PropertiesCtrl for two tests. Context and GridContext supply what a property grid would pass to
 * a type converter, so a converter can be asked for its list without a grid.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using com.ibm.telvabex;
using Xunit;

namespace IRM.Tests
{
    /// <summary>
    /// The file plan browser, the properties grid and the editors it opens.
    /// </summary>
    public class ControlsTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so Stand.Ready runs before each one.
        /// </summary>
        public ControlsTests()
        {
            Stand.Ready();
        }

        [Fact]
        public void FilePlanBrowsesOnDemandAndReturnsTheSelection()
        {
            Stand.SaveLogin();
            frmFilePlan filePlan = new frmFilePlan();
            filePlan.Session = Stand.Saved();
            // The callback works on the open dialog; result is whatever ShowDialog returns once
            // btnOK closes it.
            DialogResult result = Stand.WithDialogs(() => filePlan.ShowDialog(), form =>
            {
                TreeView tree = Stand.Find<TreeView>(form, "treeFilePlan");
                PropertiesCtrl properties = Stand.Find<PropertiesCtrl>(form, "propFilePlan");
                // The tree has a single root whose children are the first-level components.
                Assert.Equal(new[] { "Corporate", "Archive" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(8, tree.ImageList.Images.Count);
                Assert.NotNull(Stand.Find<Button>(properties, "btnFPCSource").Image);
                TreeNode corporate = tree.Nodes[0].Nodes[0];
                // Selecting a node loads that component into the properties control, so its rows
                // change with the selection.
                tree.SelectedNode = corporate;
                Assert.Equal("Corporate", properties.Properties["Name"]);
                // Children appear only after Expand, so each level is expanded before its Nodes
                // are read.
                corporate.Expand();
                TreeNode finance = corporate.Nodes[0];
                Assert.Equal("Finance", finance.Text);
                finance.Expand();
                tree.SelectedNode = finance.Nodes[0];
                // This row's key carries the "* " that IRMField.Caption adds to a mandatory,
                // editable field, while Corporate's Name row above has no prefix.
                Assert.Equal("Invoices", properties.Properties["* Name"]);
                // With synchronizing off the properties stay on the last component.
                tree.ContextMenu.MenuItems.Cast<MenuItem>().Single(m => m.Text == "Synchronize Properties").PerformClick();
                tree.SelectedNode = corporate.Nodes[1];
                Assert.Equal("Invoices", properties.Properties["* Name"]);
                // A second click turns synchronizing back on, so the next selection loads again.
                tree.ContextMenu.MenuItems.Cast<MenuItem>().Single(m => m.Text == "Synchronize Properties").PerformClick();
                // In View context, the component loaded by the next selection has every row
                // read-only.
                Stand.Find<IRMTabCtrl>(form, "irmTab").Context(IRMTabCtrl.ControlContext.View);
                tree.SelectedNode = finance.Nodes[0];
                Assert.All(TypeDescriptor.GetProperties(properties.Properties).Cast<PropertyDescriptor>(), p => Assert.True(p.IsReadOnly, p.Name));
                Stand.Click(form, "btnOK");
            });
            Assert.Equal(DialogResult.OK, result);
            // The result is the last node selected before OK, Invoices, together with the view the
            // browser used.
            Assert.Equal(101, filePlan.SelectedFPCID);
            Assert.Equal(1, filePlan.SelectedViewID);
        }

        /// <summary>
        /// Puts a PropertiesCtrl on a form that is already showing, then sets the session, context
        /// and component XML in that order and calls Refresh. The XML is fetched with lists and
        /// profile fields expanded, so list rows get their choices.
        /// </summary>
        PropertiesCtrl Show(long id, PropertiesCtrl.ControlContext context)
        {
            IRMSession session = Stand.Saved();
            PropertiesCtrl properties = new PropertiesCtrl();
            Form form = new Form();
            form.Controls.Add(properties);
            form.Show();
            properties.Session = session;
            properties.Context = context;
            properties.XML = session.TemplateController.getFilePlanComponent(id, 0, (int) IRMConstants.TemplateOptions.EXPAND_LISTS_AND_PROFILE_FIELDS);
            properties.Refresh();
            return properties;
        }

        [Fact]
        public void PropertiesShowEachControlTypeAndReadEditsBackIntoXml()
        {
            Stand.SaveLogin();
            // In Edit context, the location combo shows the component's parent path and stays
            // enabled for a component the login may update.
            PropertiesCtrl properties = Show(100, PropertiesCtrl.ControlContext.Edit);
            PropertyTable bag = properties.Properties;
            PropertyDescriptorCollection rows = TypeDescriptor.GetProperties(bag);
            // Row names are captions, so mandatory rows carry "* "; the ordinal sort puts those
            // two first.
            Assert.Equal(new[] { "* Code", "* Name", "Category", "Created", "Disposal Authority", "Keywords", "Life Cycle Code", "Medium", "Next Review", "Status", "Title", "Vital Record", "Volumes" },
                rows.Cast<PropertyDescriptor>().Select(p => p.Name).OrderBy(n => n, StringComparer.Ordinal));
            Assert.Equal("Corporate", Stand.Find<ComboBox>(properties, "cboFPCSource").Text);
            Assert.True(Stand.Find<ComboBox>(properties, "cboFPCSource").Enabled);
            // The Retention group header's category holds until its group end.
            Assert.Equal(new[] { "Disposal Authority", "Life Cycle Code", "Next Review", "Vital Record", "Volumes" },
                rows.Cast<PropertyDescriptor>().Where(p => p.Category == "Retention").Select(p => p.Name).OrderBy(n => n));
            // A field outside any group header falls into "Uncategorized".
            Assert.Equal("Uncategorized", rows["Status"].Category);

            // A combo box offers its list and takes typed text; a drop list only its list.
            PropertyDescriptor category = rows["Category"];
            // The converter's standard values are the field's list entries.
            Assert.Equal(new[] { "Finance", "Legal", "Personnel" }, category.Converter.GetStandardValues(Context(bag, category)).Cast<string>());
            // Not exclusive means a combo box that also accepts typed text; Status, being
            // exclusive, only takes values from its list.
            Assert.False(category.Converter.GetStandardValuesExclusive(Context(bag, category)));
            Assert.True(rows["Status"].Converter.GetStandardValuesExclusive(Context(bag, rows["Status"])));
            // "Tax Office" is not among the list entries but is accepted because Category's list
            // is not exclusive.
            category.SetValue(bag, category.Converter.ConvertFromString(Context(bag, category), "Tax Office"));
            rows["Status"].SetValue(bag, "Closed");
            rows["Vital Record"].SetValue(bag, false);
            // Volumes takes a long, matching the System.Int64 type reported for that data type.
            rows["Volumes"].SetValue(bag, 5L);
            // A UTC time is written back as an ISO 8601 string ending in Z.
            rows["Next Review"].SetValue(bag, new DateTime(2028, 3, 1, 12, 0, 0, DateTimeKind.Utc));
            // An MVList built from comma-separated text is written as one v element per entry.
            rows["Keywords"].SetValue(bag, new MVList("Budget, Tax"));
            // The converter maps the typed code to its list item, so the XML stores that item's ID
            // (2) while reading the field back gives the code.
            rows["Disposal Authority"].SetValue(bag, rows["Disposal Authority"].Converter.ConvertFromString("GDA-34"));

            XmlDocument xml = new XmlDocument();
            // Reading XML serializes the current rows back into the Fields document.
            xml.LoadXml(properties.XML);
            Func<string, string> field = name => xml.SelectSingleNode("Fields/Field[@FlPlnCmpntAttrDefColNm='" + name + "']").InnerXml;
            Assert.Equal("Tax Office", field("Category"));
            Assert.Equal("False", field("VitalRecord"));
            Assert.Equal("5", field("Volumes"));
            Assert.Equal("2028-03-01T12:00:00Z", field("ReviewDt"));
            // Created was not edited and keeps its date-only form.
            Assert.Equal("2026-01-05", field("FlPlnCmpntCrtDt"));
            Assert.EndsWith("<v>Budget</v><v>Tax</v>", field("Keywords"));
            Assert.Equal("2", field("DsplAthrtyID"));

            // Saves through Operations and reloads into a fresh IRMFields, so the asserts below
            // check the server copy.
            Assert.True(new Operations().UpdateComponent(100, properties.XML));
            IRMFields stored = new IRMFields(new Operations().GetComponent(100));
            Assert.Equal("Tax Office", stored.getFieldByFlPlnCmpntAttrDefColNm("Category").Value);
            // A multi-value field reads back as its entries joined with ", ".
            Assert.Equal("Budget, Tax", stored.getFieldByFlPlnCmpntAttrDefColNm("Keywords").Value);
            Assert.Equal("GDA-34", stored.getFieldByFlPlnCmpntAttrDefColNm("DsplAthrtyID").Value);
            Assert.Equal("Closed", stored.getFieldByFlPlnCmpntAttrDefColNm("Status").Value);
        }

        [Fact]
        public void PropertiesAreReadOnlyInViewModeAndTheLocationFollowsTheUpdateRight()
        {
            Stand.SaveLogin();
            // In View context every row is read-only and the location is shown as its parent path.
            PropertiesCtrl view = Show(101, PropertiesCtrl.ControlContext.View);
            Assert.All(TypeDescriptor.GetProperties(view.Properties).Cast<PropertyDescriptor>(), p => Assert.True(p.IsReadOnly, p.Name));
            Assert.Equal("Corporate/Finance", Stand.Find<ComboBox>(view, "cboFPCSource").Text);
            // admin may fetch records but not update them.
            PropertiesCtrl record = Show(102, PropertiesCtrl.ControlContext.Edit);
            Assert.False(Stand.Find<ComboBox>(record, "cboFPCSource").Enabled);
            Assert.False(Stand.Find<Button>(record, "btnFPCSource").Enabled);
            Assert.Equal("Corporate/Finance/Invoices", Stand.Find<ComboBox>(record, "cboFPCSource").Text);
        }

        /// <summary>
        /// Wraps the table and row as a converter context for the standard-value calls.
        /// </summary>
        static ITypeDescriptorContext Context(PropertyTable bag, PropertyDescriptor property)
        {
            return new GridContext { Instance = bag, PropertyDescriptor = property };
        }

        /// <summary>
        /// What the grid hands a converter: the table and the row.
        /// </summary>
        class GridContext : ITypeDescriptorContext
        {
            /// <summary>
            /// Only Instance and PropertyDescriptor carry data. There is no container and no
            /// services, the change notice does nothing, and OnComponentChanging returns true so a
            /// converter goes ahead.
            /// </summary>
            public IContainer Container { get { return null; } }
            public object Instance { get; set; }
            public PropertyDescriptor PropertyDescriptor { get; set; }
            public void OnComponentChanged() { }
            public bool OnComponentChanging() { return true; }
            public object GetService(Type serviceType) { return null; }
        }

        [Fact]
        public void MVListSplitsTheTextIntoChecksAndOther()
        {
            // ValueList supplies the checkable entries; with ValuesFixed false, text that matches
            // none of them goes to the Other box.
            MVListCtrl list = new MVListCtrl();
            list.ValueList = new Hashtable { { "Red", "Red" }, { "Blue", "Blue" } };
            list.ValuesFixed = false;
            list.SelectedItems = "Blue, Teal, Redwood";
            // Loaded while not on screen, as in the grid's drop-down that was shown before.
            Form form = new Form();
            form.Show();
            form.Hide();
            form.Controls.Add(list);
            // Only whole entries match, so Redwood goes to Other rather than checking Red.
            Assert.Equal("Teal, Redwood", Stand.Find<TextBox>(list, "txtOther").Text);
            // Read while hidden, as once the drop-down has closed.
            Assert.Equal("Teal, Redwood, Blue", list.SelectedItems);
            form.Show();
            Assert.Equal("Other:", Stand.Find<Label>(list, "lblOther").Text);
            // The editor hands the same control the next value.
            list.SelectedItems = "Red";
            // Setting a new value replaces the earlier checks and Other text entirely.
            Assert.Equal("Red", list.SelectedItems);

            MVListCtrl fixedList = new MVListCtrl();
            fixedList.ValueList = new Hashtable { { "Red", "Red" } };
            fixedList.ValuesFixed = true;
            // With ValuesFixed true, text outside the list is dropped.
            fixedList.SelectedItems = "Red, Teal";
            form.Controls.Add(fixedList);
            Assert.Equal("Red", fixedList.SelectedItems);
            form.Close();
        }

        [Fact]
        public void CoreFPCListShowsLabelledColumnsAndReturnsTheDoubleClickedRow()
        {
            frmCoreFPC list = new frmCoreFPC();
            // The first column name is the ID attribute; only the other two become visible
            // columns, shown under captions.
            list.ColumnList = new[] { "LfCclCdID", "LfCclCdNm", "DspTyp" };
            list.XML = "<List><Item LfCclCdID=\"1\" LfCclCdNm=\"Keep 7 years\" DspTyp=\"-2\" /><Item LfCclCdID=\"2\" LfCclCdNm=\"Archive\" DspTyp=\"-1\" /></List>";
            list.SelectedValue = "Keep 7 years";
            // Modally, as CoreFPCEditor opens it through the grid's editor service.
            DialogResult result = Stand.WithDialogs(() => list.ShowDialog(), form =>
            {
                ListView rows = Stand.Find<ListView>(form, "listView");
                // The code column shows a disposition name rather than the stored DspTyp value.
                Assert.Equal(new[] { "Life Cycle Code", "Disposition" }, rows.Columns.Cast<ColumnHeader>().Select(c => c.Text));
                // Rows are ordered by the first visible column, not by the order of the XML items.
                Assert.Equal(new[] { "Archive|Accession", "Keep 7 years|Destroy" }, rows.Items.Cast<ListViewItem>().Select(i => i.Text + "|" + i.SubItems[1].Text));
                // SelectedValue preselects the row whose text matches.
                Assert.Equal("Keep 7 years", rows.SelectedItems[0].Text);
                rows.Items[0].Selected = true;
                // OnDoubleClick is protected, so it is called through reflection to raise the same
                // event a user's double-click would. The dialog then closes with OK and the
                // clicked row's text.
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(rows, new object[] { EventArgs.Empty });
            });
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("Archive", list.SelectedValue);
        }
    }
}
