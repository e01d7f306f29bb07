/*
 * Hosts an IRMTabCtrl in a dialog and hands back the FPC and view picked in it. The caller passes
 * an IRMSession through Session, which forwards it to the tab control, then shows the dialog and,
 * after OK, reads SelectedFPCID and SelectedViewID. The FPC-by-code display choice is kept in
 * Config, and the dialog size is written to Config on close.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IRM
{
  public class frmFilePlan : System.Windows.Forms.Form
  {
    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.Button btnCancel;
    private IRMTabCtrl irmTab;
    /// <summary>
    /// These stay 0 unless OK is pressed, because only btnOK_Click copies them from the tab, so
    /// Cancel leaves the caller reading 0.
    /// </summary>
    private long selectedFPCID = 0;
    private long selectedViewID = 0;

    private IRMSession session = null;


		private System.ComponentModel.Container components = null;

	public frmFilePlan()
	{
		//
		// Required for Windows Form Designer support
		//
		InitializeComponent();
	}

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing )
	{

		if( disposing )
		{
			if(components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose( disposing );
	}

    /// <summary>
    /// Applies the setting to the tab and saves it under FilePlan.FPC.ShowAsCode as "True" or
    /// "False".
    /// </summary>
    public void ShowFPCbyCode(bool Value)
    {
      irmTab.ShowFPCbyCode(Value);
      Config.SetValue("FilePlan.FPC.ShowAsCode", Convert.ToString(Value));
    }

    /// <summary>
    /// Reads the saved setting rather than the tab's current state, passing "false" as the default
    /// to Config.
    /// </summary>
    public bool ShowFPCbyCode()
    {
      return Convert.ToBoolean(Config.GetValue("FilePlan.FPC.ShowAsCode", "false"));
    }

    [System.ComponentModel.Browsable(false)]
    public long SelectedFPCID
    {
      get
      {
        return selectedFPCID;
      }
    }

    [System.ComponentModel.Browsable(false)]
    public long SelectedViewID
    {
      get
      {
        return selectedViewID;
      }
    }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
      this.btnOK = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.irmTab = new IRM.IRMTabCtrl();
      
			this.SuspendLayout();
			// 
			// btnOK
			// 
      this.btnOK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(456, 458);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 24);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
      this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(536, 458);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			// 
			// irmTab
			// 
      this.irmTab.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)) ;
			this.irmTab.Location = new System.Drawing.Point(1, 1);
			this.irmTab.Name = "irmTab";
			this.irmTab.SelectedFPCID = 0;
			this.irmTab.Size = new System.Drawing.Size(623, 466);
			this.irmTab.TabIndex = 3;
			this.irmTab.Load += new System.EventHandler(this.irmTab_Load);
			// 
			// frmFilePlan
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(624, 488);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.irmTab);
			this.DockPadding.All = 4;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmFilePlan";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "IBM DB2 Records Manager - File Plan";
      this.Load += new System.EventHandler(this.frmFilePlan_Load);
      this.Closed += new System.EventHandler(this.frmFilePlan_Closed);

      this.ResumeLayout(false);
		}
		#endregion

		private void frmFilePlan_Closed(object sender, System.EventArgs e)
		{
			System.Drawing.Size size = this.Size;
      Config.SetValue("Dimension.frmFilePlan.Width", Convert.ToString(size.Width));
      Config.SetValue("Dimension.frmFilePlan.Height", Convert.ToString(size.Height));
		}
    #region Event handler functions

    /// <summary>
    /// btnOK already carries DialogResult OK, but this handler is needed to copy the tab's
    /// selection into the fields before the form closes.
    /// </summary>
    private void btnOK_Click(object sender, System.EventArgs e)
    {
      selectedFPCID = irmTab.SelectedFPCID;
      selectedViewID = irmTab.SelectedViewID;
      this.DialogResult = DialogResult.OK;
      this.Close();
    }

    #endregion


    private void irmTab_Load(object sender, System.EventArgs e)
    {
    }

    private void frmFilePlan_Load(object sender, System.EventArgs e)
    {
    }

    /// <summary>
    /// Set this before showing the dialog so the tab control receives the same session; the getter
    /// returns only what was stored here.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    public IRMSession Session
    {
      set 
      {
        session = value;
        irmTab.Session = value;
      }
      get
      {
        return session;
      }
    }

  }
}
