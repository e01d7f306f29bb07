/*
 * Runs the add dialog. On load it asks the session's TemplateController for the template of
 * FlPlnCmpntDefID and shows it in the properties control. On OK it parses the edited XML into
 * IRMFields and passes what getXMLForAdd returns to addNewFilePlanComponent. Session and
 * FlPlnCmpntDefID must both be set before the form is shown, since Load reads both.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using com.ibm.telvabex;

namespace IRM
{
  /// <summary>
  /// Shows the new-component template of FlPlnCmpntDefID in Add mode and adds the component on
  /// OK. FlPlnCmpntID holds the new ID after OK and stays 0 on Cancel.
  /// </summary>
  public class frmFPCAdd : System.Windows.Forms.Form
  {
    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.Button btnCancel;
    private PropertiesCtrl propertiesCtrl;
    private long flPlnCmpntDefID = 0;
    private long flPlnCmpntID = 0;

    /// <summary>
    /// Set through Session before ShowDialog. If it is left null, Load's template request throws,
    /// the error is logged, and no XML reaches the control.
    /// </summary>
    private IRMSession session = null;

    private System.ComponentModel.Container components = null;

    public frmFPCAdd()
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

    [System.ComponentModel.Browsable(false)]
    public IRMSession Session
    {
      get { return session; }
      set { session = value; }
    }

    [System.ComponentModel.Browsable(false)]
    public long FlPlnCmpntDefID
    {
      get { return flPlnCmpntDefID; }
      set { flPlnCmpntDefID = value; }
    }

    [System.ComponentModel.Browsable(false)]
    public long FlPlnCmpntID
    {
      get { return flPlnCmpntID; }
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
      this.propertiesCtrl = new IRM.PropertiesCtrl();
      this.SuspendLayout();
      // 
      // btnOK
      // 
      this.btnOK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
      this.btnOK.Location = new System.Drawing.Point(168, 392);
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
      this.btnCancel.Location = new System.Drawing.Point(248, 392);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(72, 24);
      this.btnCancel.TabIndex = 2;
      this.btnCancel.Text = "Cancel";
      // 
      // propertiesCtrl
      // 
      this.propertiesCtrl.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
      this.propertiesCtrl.Context = IRM.PropertiesCtrl.ControlContext.Add;
      this.propertiesCtrl.Location = new System.Drawing.Point(4, 4);
      this.propertiesCtrl.Name = "propertiesCtrl";
      this.propertiesCtrl.Size = new System.Drawing.Size(320, 380);
      this.propertiesCtrl.TabIndex = 0;
      // 
      // frmFPCAdd
      // 
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(328, 424);
      this.Controls.Add(this.propertiesCtrl);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.btnCancel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmFPCAdd";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Add";
      this.Load += new System.EventHandler(this.frmFPCAdd_Load);
      this.ResumeLayout(false);
    }
    #endregion

    #region Event handler functions

    private void frmFPCAdd_Load(object sender, System.EventArgs e)
    {
      try
      {
        propertiesCtrl.Session = session;
        propertiesCtrl.Context = PropertiesCtrl.ControlContext.Add;
        propertiesCtrl.XML = session.TemplateController.getNewComponent(flPlnCmpntDefID, 0, 0, (int) IRMConstants.TemplateOptions.EXPAND_LISTS_AND_PROFILE_FIELDS);
        propertiesCtrl.Refresh();
      }
      catch (Exception ex)
      {
        Event.Log(ex, true);
      }
    }

    private void btnOK_Click(object sender, System.EventArgs e)
    {
      try
      {
        // Only the active fields, each cut down to its name and value, are sent for add.
        IRMFields fields = new IRMFields(propertiesCtrl.XML);
        // The new ID is stored before DialogResult is set, so it is already in place when
        // ShowDialog returns OK to the caller.
        flPlnCmpntID = session.TemplateController.addNewFilePlanComponent(fields.getXMLForAdd(), flPlnCmpntDefID, propertiesCtrl.SourceFPCID, 0);
        // Setting DialogResult is what makes ShowDialog report OK. Cancel gets its result from
        // btnCancel's own DialogResult instead.
        this.DialogResult = DialogResult.OK;
        this.Close();
      }
      catch (Exception ex)
      {
        // A refusal, such as a mandatory field left empty, keeps the dialog open.
        Event.Log(ex, true);
      }
    }

    #endregion
  }
}
