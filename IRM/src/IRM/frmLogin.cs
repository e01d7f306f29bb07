/*
 * Collects login details and logs the owned IRMSession in. Load fills the language list from the
 * session's Languages keys. When the server box is validated, or OK is pressed, LoadDataSources
 * points the session at that server and refills the data source list from its DataSources keys,
 * but only when the server text has changed since the last load. OK maps the chosen names to their
 * dictionary values and calls Login; on success the dialog closes with DialogResult.OK, and on
 * failure Event.Log reports it and the dialog stays open with its fields as typed.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IRM
{
  /// <summary>
  /// Asks for the server, data source, user, password, host and language, and logs the Session in
  /// on OK. A refused login is shown and the dialog stays open.
  /// </summary>
  public class frmLogin : System.Windows.Forms.Form
  {
    private System.Windows.Forms.Label lblServer;
    private System.Windows.Forms.TextBox txtServer;
    private System.Windows.Forms.Label lblDataSource;
    private System.Windows.Forms.ComboBox cboDataSource;
    private System.Windows.Forms.Label lblUserName;
    private System.Windows.Forms.TextBox txtUserName;
    private System.Windows.Forms.Label lblPassword;
    private System.Windows.Forms.TextBox txtPassword;
    private System.Windows.Forms.Label lblHost;
    private System.Windows.Forms.TextBox txtHost;
    private System.Windows.Forms.Label lblLanguage;
    private System.Windows.Forms.ComboBox cboLanguage;
    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.Button btnCancel;

    /// <summary>
    /// Made with the form and handed to the caller through Session after the dialog closes.
    /// </summary>
    private IRMSession session = new IRMSession();
    // The server the data source list was read from.
    private string serverNamePort = "";

    private System.ComponentModel.Container components = null;

    public frmLogin()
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
    /// Kept out of the designer's property browser.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    public IRMSession Session
    {
      get
      {
        return session;
      }
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.lblServer = new System.Windows.Forms.Label();
      this.txtServer = new System.Windows.Forms.TextBox();
      this.lblDataSource = new System.Windows.Forms.Label();
      this.cboDataSource = new System.Windows.Forms.ComboBox();
      this.lblUserName = new System.Windows.Forms.Label();
      this.txtUserName = new System.Windows.Forms.TextBox();
      this.lblPassword = new System.Windows.Forms.Label();
      this.txtPassword = new System.Windows.Forms.TextBox();
      this.lblHost = new System.Windows.Forms.Label();
      this.txtHost = new System.Windows.Forms.TextBox();
      this.lblLanguage = new System.Windows.Forms.Label();
      this.cboLanguage = new System.Windows.Forms.ComboBox();
      this.btnOK = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // lblServer
      // 
      this.lblServer.Location = new System.Drawing.Point(8, 12);
      this.lblServer.Name = "lblServer";
      this.lblServer.Size = new System.Drawing.Size(88, 16);
      this.lblServer.Text = "Server:Port";
      // 
      // txtServer
      // 
      this.txtServer.Location = new System.Drawing.Point(104, 8);
      this.txtServer.Name = "txtServer";
      this.txtServer.Size = new System.Drawing.Size(176, 20);
      this.txtServer.TabIndex = 0;
      this.txtServer.Validated += new System.EventHandler(this.txtServer_Validated);
      // 
      // lblDataSource
      // 
      this.lblDataSource.Location = new System.Drawing.Point(8, 40);
      this.lblDataSource.Name = "lblDataSource";
      this.lblDataSource.Size = new System.Drawing.Size(88, 16);
      this.lblDataSource.Text = "Data Source";
      // 
      // cboDataSource
      // 
      this.cboDataSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboDataSource.Location = new System.Drawing.Point(104, 36);
      this.cboDataSource.Name = "cboDataSource";
      this.cboDataSource.Size = new System.Drawing.Size(176, 21);
      this.cboDataSource.Sorted = true;
      this.cboDataSource.TabIndex = 1;
      // 
      // lblUserName
      // 
      this.lblUserName.Location = new System.Drawing.Point(8, 68);
      this.lblUserName.Name = "lblUserName";
      this.lblUserName.Size = new System.Drawing.Size(88, 16);
      this.lblUserName.Text = "User Name";
      // 
      // txtUserName
      // 
      this.txtUserName.Location = new System.Drawing.Point(104, 64);
      this.txtUserName.Name = "txtUserName";
      this.txtUserName.Size = new System.Drawing.Size(176, 20);
      this.txtUserName.TabIndex = 2;
      // 
      // lblPassword
      // 
      this.lblPassword.Location = new System.Drawing.Point(8, 96);
      this.lblPassword.Name = "lblPassword";
      this.lblPassword.Size = new System.Drawing.Size(88, 16);
      this.lblPassword.Text = "Password";
      // 
      // txtPassword
      // 
      this.txtPassword.Location = new System.Drawing.Point(104, 92);
      this.txtPassword.Name = "txtPassword";
      this.txtPassword.PasswordChar = '*';
      this.txtPassword.Size = new System.Drawing.Size(176, 20);
      this.txtPassword.TabIndex = 3;
      // 
      // lblHost
      // 
      this.lblHost.Location = new System.Drawing.Point(8, 124);
      this.lblHost.Name = "lblHost";
      this.lblHost.Size = new System.Drawing.Size(88, 16);
      this.lblHost.Text = "Host";
      // 
      // txtHost
      // 
      this.txtHost.Location = new System.Drawing.Point(104, 120);
      this.txtHost.Name = "txtHost";
      this.txtHost.Size = new System.Drawing.Size(176, 20);
      this.txtHost.TabIndex = 4;
      // 
      // lblLanguage
      // 
      this.lblLanguage.Location = new System.Drawing.Point(8, 152);
      this.lblLanguage.Name = "lblLanguage";
      this.lblLanguage.Size = new System.Drawing.Size(88, 16);
      this.lblLanguage.Text = "Language";
      // 
      // cboLanguage
      // 
      this.cboLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboLanguage.Location = new System.Drawing.Point(104, 148);
      this.cboLanguage.Name = "cboLanguage";
      this.cboLanguage.Size = new System.Drawing.Size(176, 21);
      this.cboLanguage.Sorted = true;
      this.cboLanguage.TabIndex = 5;
      // 
      // btnOK
      // 
      this.btnOK.Location = new System.Drawing.Point(128, 184);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(72, 24);
      this.btnOK.TabIndex = 6;
      this.btnOK.Text = "OK";
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(208, 184);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(72, 24);
      this.btnCancel.TabIndex = 7;
      this.btnCancel.Text = "Cancel";
      // 
      // frmLogin
      // 
      this.AcceptButton = this.btnOK;
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(288, 216);
      this.Controls.Add(this.lblServer);
      this.Controls.Add(this.txtServer);
      this.Controls.Add(this.lblDataSource);
      this.Controls.Add(this.cboDataSource);
      this.Controls.Add(this.lblUserName);
      this.Controls.Add(this.txtUserName);
      this.Controls.Add(this.lblPassword);
      this.Controls.Add(this.txtPassword);
      this.Controls.Add(this.lblHost);
      this.Controls.Add(this.txtHost);
      this.Controls.Add(this.lblLanguage);
      this.Controls.Add(this.cboLanguage);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.btnCancel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmLogin";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Login";
      this.Load += new System.EventHandler(this.frmLogin_Load);
      this.ResumeLayout(false);
    }
    #endregion

    #region Event handler functions

    private void frmLogin_Load(object sender, System.EventArgs e)
    {
      cboLanguage.Items.Clear();
      // The combo box is Sorted, so entries appear in alphabetical order whatever order the
      // dictionary gives.
      foreach (string language in session.Languages.Keys)
      {
        cboLanguage.Items.Add(language);
      }
      // Index 0 is the first name in sorted order; with no languages nothing is selected.
      if (cboLanguage.Items.Count > 0)
        cboLanguage.SelectedIndex = 0;
    }

    /// <summary>
    /// Validated fires when focus leaves the box after validation, so tabbing out of the server box
    /// loads its data sources.
    /// </summary>
    private void txtServer_Validated(object sender, System.EventArgs e)
    {
      LoadDataSources();
    }

    private void btnOK_Click(object sender, System.EventArgs e)
    {
      try
      {
        // Pressing Enter triggers OK through AcceptButton without focus leaving the server box, so
        // Validated may not have run; when it has, this call returns at once because the text is
        // unchanged.
        LoadDataSources();
        // The list shows the data source names; the login takes the JNDI name.
        session.Login(txtUserName.Text, txtPassword.Text, Convert.ToString(session.DataSources[cboDataSource.Text]), 
          txtHost.Text, Convert.ToString(session.Languages[cboLanguage.Text]));
        // Set before Close so ShowDialog returns OK to the caller.
        this.DialogResult = DialogResult.OK;
        this.Close();
      }
      catch (Exception ex)
      {
        Event.Log(ex, true);
      }
    }

    #endregion

    /// <summary>
    /// Reads the data source list of the server in txtServer, once for each server given.
    /// </summary>
    private void LoadDataSources()
    {
      // serverNamePort starts as "", so an empty server box never loads anything; typing
      // "host:9080" and tabbing out loads once, and tabbing out again does nothing.
      if (txtServer.Text == serverNamePort)
        return;
      try
      {
        // Recorded before the session calls, so if reading the list throws, the same server text
        // is not tried again until it is changed.
        serverNamePort = txtServer.Text;
        session.ServerNamePort = serverNamePort;
        // Cleared first, so a failed read leaves the list empty rather than showing the previous
        // server's data sources.
        cboDataSource.Items.Clear();
        foreach (string dataSource in session.DataSources.Keys)
        {
          cboDataSource.Items.Add(dataSource);
        }
        if (cboDataSource.Items.Count > 0)
          cboDataSource.SelectedIndex = 0;
      }
      catch (Exception ex)
      {
        Event.Log(ex, true);
      }
    }
  }
}
