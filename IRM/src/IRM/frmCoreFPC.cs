/*
 * Shows a fixed-border pick-list dialog built from an XML string of List/Item elements and returns
 * the text of the row the user double-clicks. The caller sets XML, ColumnList, FPCDefName and
 * SelectedValue before showing it. Load builds the title, calls RefreshList and restores the size
 * saved in Config, and Closed writes the size back. RefreshList turns ColumnList into column
 * headers and each Item's attributes into rows, then preselects the row whose text matches
 * SelectedValue.
 */
using System;
using System.Xml;
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.Design;

namespace IRM
{
  public class frmCoreFPC : System.Windows.Forms.Form
  {

    private Container components = null;

    private IWindowsFormsEditorService edSvc=null;

    private string xml = "<Empty />";
    /// <summary>
    /// Element 0 is never read; element 1 names the attribute shown as row text and each later
    /// element names a subitem attribute, in this order. For example, {"A","Code","Name"} gives
    /// headers from Config keys Label.Code and Label.Name.
    /// </summary>
    private string[] columnlist = new string[] {""};
    /// <summary>
    /// Used to preselect the matching row on load; after a double-click it holds the chosen row's
    /// text.
    /// </summary>
    private string selectedValue = "";
    private string fpcDefName = "";

    private ListView listView;

    public frmCoreFPC()
    {
      InitializeComponent();
    }

    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if (components != null) 
          components.Dispose();
      }
      base.Dispose( disposing );
    }

    public IWindowsFormsEditorService EditorService
    {
      get { return edSvc; }
      set { edSvc = value; }
    }

    public string FPCDefName
    {
      get { return fpcDefName; }
      set { fpcDefName = value; }
    }

    /// <summary>
    /// Write-only and read only by RefreshList during Load, so it must be set before the form is
    /// shown.
    /// </summary>
    public string XML
    {
      set { xml = value;}
    }

    public string[] ColumnList
    {
      set { columnlist = value; }
    }

    public string SelectedValue
    {
      get { return selectedValue; }
      set { selectedValue = value; }
    }

    private void InitializeComponent()
    {
      this.listView = new ListView();
      this.SuspendLayout();

      //
      // listView
      //
      this.listView.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
      this.listView.FullRowSelect = true;
      this.listView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
      this.listView.HideSelection = false;
      this.listView.Location = new Point(0,0);
      this.listView.MultiSelect = false;
      this.listView.Name = "listView";
      this.listView.Size = new Size(376, 320);
      this.listView.Sorting = SortOrder.Ascending;
      this.listView.TabIndex = 0;
      this.listView.View = View.Details;
      this.listView.DoubleClick += new System.EventHandler(this.frmCoreFPC_DoubleClick);

      //
      // frmCoreFPC
      //
      this.AutoScaleBaseSize = new Size(5, 13);
      this.ClientSize = new Size(376, 320);
      this.Controls.Add(this.listView);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmCoreFPC";
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "IBM DB2 Records Manager";
      this.Resize += new System.EventHandler(this.frmCoreFPC_Resize);
      this.Load += new System.EventHandler(this.frmCoreFPC_Load);
      this.DoubleClick += new System.EventHandler(this.frmCoreFPC_DoubleClick);
      this.Closed += new System.EventHandler(this.frmCoreFPC_Closed);

      this.ResumeLayout(false);
    }

    #region Event handler functions

    private void frmCoreFPC_Load(object sender, System.EventArgs e)
    {
      // A failure here is shown, and bad XML or a bad column list leaves the dialog open
      // without its stored size.
      try
      {
        this.Text = this.ProductName + " - " + fpcDefName + " List";
        RefreshList();
        this.Size = new Size(Convert.ToInt32(Config.GetValue("Dimension.frmCoreFPC.Width", "350")), Convert.ToInt32(Config.GetValue("Dimension.frmCoreFPC.Height", "300")));

      }
      catch (Exception ex)
      {
        Event.Log(ex, true);
      }
    }

		private void frmCoreFPC_Closed(object sender, System.EventArgs e)
		{
      Config.SetValue("Dimension.frmCoreFPC.Width", Convert.ToString(this.Size.Width));
      Config.SetValue("Dimension.frmCoreFPC.Height", Convert.ToString(this.Size.Height));
		}

    private void frmCoreFPC_DoubleClick(object sender, System.EventArgs e)
    {

      // With no row selected the result is an empty string, and the dialog still closes with OK.
      selectedValue = listView.SelectedItems.Count == 0 ? "" : listView.SelectedItems[0].Text;
      this.DialogResult = DialogResult.OK ;
      this.Close();

    }
    #endregion

    /// <summary>
    /// Clear removes items and columns alike, so the columns and rows are rebuilt from scratch on
    /// each call.
    /// </summary>
    private void RefreshList() 
    {
      listView.Clear();

      System.Collections.IEnumerator columnEnumerator = columnlist.GetEnumerator();
      columnEnumerator.Reset();
      // This skips element 0. The loop then adds one 160-pixel header for each remaining element,
      // with its text taken from Config key Label.<name>.
      columnEnumerator.MoveNext();

      while (columnEnumerator.MoveNext())
      {
        listView.Columns.Add(Config.GetValue("Label." + Convert.ToString(columnEnumerator.Current), ""), 160, HorizontalAlignment.Left);
      }

      XmlDocument doc = new XmlDocument();
      // A null resolver keeps LoadXml from fetching any external DTD or entity; malformed XML
      // throws to the Load handler.
      doc.XmlResolver = null;
      doc.LoadXml(xml);

      XmlNodeList nodes = doc.SelectNodes("List/Item");

      foreach (XmlNode node in nodes)
      {
        System.Collections.IEnumerator myEnumerator = columnlist.GetEnumerator();
        myEnumerator.Reset();
        myEnumerator.MoveNext();
        // After two moves the enumerator sits on element 1, the attribute used as row text and
        // matched against selectedValue. A missing attribute throws.
        myEnumerator.MoveNext();

        ListViewItem item = listView.Items.Add(node.Attributes.GetNamedItem(Convert.ToString(myEnumerator.Current)).Value);

        while (myEnumerator.MoveNext())
        {
          // DspTyp values are shown as the Config text under Label.DspTyp.<value>; for example,
          // value 3 reads key Label.DspTyp.3.
          if (Convert.ToString(myEnumerator.Current) == "DspTyp")
          {
            item.SubItems.Add(Config.GetValue("Label.DspTyp." + node.Attributes.GetNamedItem(Convert.ToString(myEnumerator.Current)).Value, ""));
          }
          else
          {
            item.SubItems.Add(node.Attributes.GetNamedItem(Convert.ToString(myEnumerator.Current)).Value);
          }

        }


      }

      // Runs after the ascending sort, so EnsureVisible scrolls to the matching row wherever it
      // lands.
      for (int i = 0; i < listView.Items.Count; i++)
      {
        if (listView.Items[i].Text == selectedValue)
        {
          listView.Items[i].Selected = true;
          listView.Items[i].EnsureVisible();
        }
      }

      // set size to accomodate all column width required
      listView.Columns[listView.Columns.Count - 1].Width = -2;
    }

		/// <summary>
		/// Width -2 makes the last column fill the list's remaining width; it is redone here so it
		/// follows each resize.
		/// </summary>
		private void frmCoreFPC_Resize(object sender, System.EventArgs e)
		{
      // resize list view column (Mono resizes the window before Load has added any)
      if (listView.Columns.Count > 0)
        listView.Columns[listView.Columns.Count - 1].Width = -2;
		}
  }
}
