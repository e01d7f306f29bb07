/*
 * Drives the IRMOperations entry points a host calls, through an Operations instance. Each test
 * either saves a login with Stand.SaveLogin or clears it with Stand.Forget, then runs an operation
 * inside Stand.WithDialogs, whose callback fills in and clicks the dialog the operation opens.
 * Stand.Later runs further steps on a dialog that stayed open after a refused OK, and
 * Stand.Messages holds the error texts shown. Results are checked through the return value and by
 * reading the component back from the server.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace IRM.Tests
{
    /// <summary>
    /// What a host starts through IRMOperations.
    /// </summary>
    public class OperationsTests
    {
        public OperationsTests()
        {
            Stand.Ready();
        }

        /// <summary>
        /// Each test gets a fresh instance, since xUnit creates the class once per test.
        /// </summary>
        IRMOperations operations = new Operations();

        [Fact]
        public void LoginAsksOnceThenUsesTheSavedConnection()
        {
            // With no saved connection, Login has to open frmLogin.
            Stand.Forget();
            bool result = Stand.WithDialogs(() => operations.Login(), form =>
            {
                Assert.IsType<frmLogin>(form);
                Stand.Find<TextBox>(form, "txtServer").Text = Stand.ServerNamePort;
                // Validating the server box fills the data-source combo, which then shows Records.
                form.ValidateChildren();
                Assert.Equal("Records", Stand.Find<ComboBox>(form, "cboDataSource").Text);
                Stand.Find<TextBox>(form, "txtUserName").Text = "admin";
                // The wrong password is tried first so the refusal path runs before the successful
                // login.
                Stand.Find<TextBox>(form, "txtPassword").Text = "wrong";
                Stand.Find<TextBox>(form, "txtHost").Text = "irmclient";
                Stand.Click(form, "btnOK");
                Stand.Later(form, delegate
                {
                    // The refusal was shown, translated, and the dialog stayed open.
                    Assert.Equal(new[] { "'admin' - The user name or password is not valid. [Source: integrationLogin]" }, Stand.Messages);
                    Assert.True(form.Visible);
                    Stand.Find<TextBox>(form, "txtPassword").Text = "secret";
                    Stand.Click(form, "btnOK");
                });
            });
            Assert.True(result);
            // The connection is saved now, so a second Login succeeds without any dialog.
            Assert.True(Stand.WithDialogs(() => operations.Login(), form => Assert.Fail("no dialog expected")));
            Assert.Equal("admin", Stand.Saved().UserName);
        }

        [Fact]
        public void LogoutEndsTheServerSessionAndForgetsTheConnection()
        {
            Stand.SaveLogin();
            // After Logout, a new session sees no saved connection.
            operations.Logout();
            Assert.False(new IRMSession().ConnectionAvailable);
            // Without a saved connection the next operation asks for a login; cancelled, it fails.
            Assert.Equal("", Stand.WithDialogs(() => operations.GetComponent(100), form => Stand.Click(form, "btnCancel")));
        }

        [Fact]
        public void CreateComponentAddsTheTemplateAtTheChosenLocation()
        {
            Stand.SaveLogin();
            // CreateComponent opens the file plan browser to pick a location, then frmFPCAdd, so
            // the callback branches on the form's type.
            long id = Stand.WithDialogs(() => operations.CreateComponent(1), form =>
            {
                if (form is frmFilePlan)
                {
                    TreeView tree = Stand.Find<TreeView>(form, "treeFilePlan");
                    TreeNode corporate = tree.Nodes[0].Nodes[0];
                    corporate.Expand();
                    tree.SelectedNode = corporate.Nodes.Cast<TreeNode>().Single(n => n.Text == "Finance");
                    Stand.Click(form, "btnOK");
                    return;
                }
                Assert.IsType<frmFPCAdd>(form);
                // The whole grid, its drop-down buttons included, lies inside the dialog.
                Rectangle inside = form.RectangleToScreen(form.ClientRectangle);
                // The variable is declared first so the lambda can call itself to collect every
                // visible descendant.
                Func<Control, IEnumerable<Control>> all = null;
                all = c => c.Controls.Cast<Control>().Where(d => d.Visible).SelectMany(d => new[] { d }.Concat(all(d)));
                // The message names the control and its width when a control reaches outside the
                // dialog.
                Assert.All(all(form), c => Assert.True(inside.Contains(c.RectangleToScreen(c.ClientRectangle)), c.Name + " " + c.Width));
                // Without a name and a location the server refuses and the dialog stays.
                Stand.Click(form, "btnOK");
                Stand.Later(form, delegate
                {
                    Assert.Equal(new[] { "A file plan location is required. [Source: addNewFilePlanComponent]" }, Stand.Messages);
                    PropertiesCtrl properties = Stand.Find<PropertiesCtrl>(form, "propertiesCtrl");
                    PropertyDescriptorCollection rows = TypeDescriptor.GetProperties(properties.Properties);
                    rows["* Name"].SetValue(properties.Properties, "Contracts");
                    rows["* Code"].SetValue(properties.Properties, "CON");
                    // The location button opens the file plan browser again, and the first branch
                    // of this callback picks Finance, so the combo then shows that path.
                    Stand.Click(properties, "btnFPCSource");
                    Stand.Later(form, delegate
                    {
                        Assert.Equal("Corporate/Finance", Stand.Find<ComboBox>(form, "cboFPCSource").Text);
                        Stand.Click(form, "btnOK");
                    });
                });
            });
            // A successful add returns the new component's ID.
            Assert.True(id > 0);
            XmlDocument children = new XmlDocument();
            children.LoadXml(Stand.Saved().NavigationController.getTargetList(1, 100, 0, "", 0, 0));
            // The new component is listed under its parent with the code entered.
            Assert.Equal("CON", children.SelectSingleNode("List/Item[@FlPlnCmpntID='" + id + "']/@FlPlnCmpntCode").Value);
            // A new component is created today.
            Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), new IRMFields(operations.GetComponent(id)).getFieldByFlPlnCmpntAttrDefColNm("FlPlnCmpntCrtDt").Value);
            // Cancelling the add dialog returns 0.
            Assert.Equal(0, Stand.WithDialogs(() => operations.CreateComponent(1), form => Stand.Click(form, "btnCancel")));
        }

        [Fact]
        public void UploadContentKeepsTheBytesOnlyForAKnownHost()
        {
            Stand.SaveLogin();
            string file = Path.Combine(Path.GetTempPath(), "minutes.txt");
            File.WriteAllText(file, "Minutes of the meeting");
            // Bytes sent to the host "filestore" land in a folder named after the component ID
            // under Stand.ContentFolder.
            Assert.True(operations.UploadContent(file, 101, "filestore"));
            Assert.Equal("Minutes of the meeting", File.ReadAllText(Path.Combine(Stand.ContentFolder, "101", "minutes.txt")));
            // An unknown host name makes the upload return false and shows the server's error.
            Assert.False(Stand.WithDialogs(() => operations.UploadContent(file, 101, "nowhere"), form => { }));
            Assert.Equal(new[] { "'nowhere' - The host was not found. [Source: getHostIDByHostName]" }, Stand.Messages);
        }

        [Fact]
        public void GetComponentReturnsItsFields()
        {
            Stand.SaveLogin();
            XmlDocument fields = new XmlDocument();
            // GetComponent returns the component's Fields document as XML text.
            fields.LoadXml(operations.GetComponent(110));
            Assert.Equal("Legal", fields.SelectSingleNode("Fields/Field[@FlPlnCmpntAttrDefColNm='FlPlnCmpntNm']").InnerText);
        }

        [Fact]
        public void UpdateComponentStoresTheValuesSent()
        {
            Stand.SaveLogin();
            XmlDocument fields = new XmlDocument();
            fields.LoadXml(operations.GetComponent(110));
            // Only the title is changed; the rest of the document is sent back as it was fetched.
            fields.SelectSingleNode("Fields/Field[@FlPlnCmpntAttrDefColNm='FlPlnCmpntTtl']").InnerText = "Contracts and claims";
            Assert.True(operations.UpdateComponent(110, fields.OuterXml));
            // Reading the component again shows the stored title.
            Assert.Contains(">Contracts and claims<", operations.GetComponent(110));
        }
    }
}
