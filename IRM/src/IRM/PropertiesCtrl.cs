/*
 * Turns an XML list of Field elements into an editable WinForms PropertyGrid and writes the edited
 * values back into that same XML. A caller sets Session, Context and XML, then calls Refresh.
 * FillPropertyGrid parses the stored XML into IRMFields, hides fixed internal columns, and passes
 * each field to AddPropertyToGrid, which adds a PropertySpec and its value to the shared
 * PropertyTable bag based on the field's control type and the Add, Edit or View context. Above the
 * grid, a combo box and a button show or pick the component's location in the file plan, written
 * by code or by name according to a Config setting. Reading XML runs PropertiesToXml, which copies
 * the bag values back into a fresh parse of the stored template, while definition names and
 * primary view IDs come from the server once and are cached in two hashtables.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using com.ibm.telvabex;

namespace IRM
{
    /// <summary>
    /// Holds one Session, one Context and one XML template. Each fill rebuilds bag and fields from
    /// the template, so values edited in the grid live only in bag until XML is read.
    /// </summary>
    public class PropertiesCtrl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Add enables the location selector, Edit enables it only with the UPDATE permission, and
        /// View, the default, makes every property read-only.
        /// </summary>
        public  enum ControlContext { Add = 1, Edit = 2, View = 3}       
        private System.Windows.Forms.PropertyGrid propertyGrid;
		private System.Windows.Forms.ContextMenu ctxtMnuPropertyGrid;
		private System.Windows.Forms.MenuItem mnuToggleToolbar;
        private System.Windows.Forms.Button btnFPCSource;
        private System.Windows.Forms.ComboBox cboFPCSource;
        private System.Windows.Forms.ContextMenu ctxtMnuFPC;
        private System.Windows.Forms.MenuItem mnuToggleCodeName;
        private System.Windows.Forms.GroupBox lblFPCSource;        
        /// <summary>
        /// View until set. FillPropertyGrid and PropertiesToXml read it on every call, so set it
        /// before Refresh.
        /// </summary>
        private ControlContext context = ControlContext.View;
        /// <summary>
        /// Template stored by the XML setter. It is parsed again on every fill and reloaded as the
        /// base document on every read of XML, so it keeps the values it was set with.
        /// </summary>
        private string xml = "<Empty />";
        /// <summary>
        /// Replaced by a new table on every fill. PropertiesToXml reads edited values from it by
        /// property name, which is the field caption.
        /// </summary>
        private PropertyTable bag = null;
        /// <summary>
        /// Field list from the last fill; AddPropertyToGrid reads its definition name to build
        /// descriptions.
        /// </summary>
        private IRMFields fields = null;
        private IRMSession session = null;
        /// <summary>
        /// Cache from definition ID, stored as a boxed long, to definition name. It is filled on
        /// first use from the server definition list and kept for the life of the control.
        /// </summary>
        private Hashtable fpcDefNmTable = null;
        /// <summary>
        /// Cache from definition ID, stored as text, to primary view ID text; definitions with a
        /// blank primary view are left out.
        /// </summary>
        private Hashtable fpcDefPrimView = null;
        /// <summary>
        /// True only while OnEnabledChanged runs, so a Refresh raised during that call repaints
        /// without refilling.
        /// </summary>
        private bool enabledChanging = false;
        // The category of the fields being added; a group header sets it for the fields after it.
        private string categoryName = "";
        private System.ComponentModel.Container components = null;
        
		/// <summary>
		/// The designer controls must exist before the tooltip is attached, because btnFPCSource is
		/// created in InitializeComponent.
		/// </summary>
		public PropertiesCtrl()
		{
			InitializeComponent();
            ToolTip tooltip = new ToolTip();
            tooltip.SetToolTip(btnFPCSource, "Select the location of this component in the file plan.");
        }

        /// <summary>
        /// Disposes the designer component container only when called from code, then the base
        /// class disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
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
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PropertiesCtrl));
			this.propertyGrid = new System.Windows.Forms.PropertyGrid();
			this.ctxtMnuPropertyGrid = new System.Windows.Forms.ContextMenu();
			this.mnuToggleToolbar = new System.Windows.Forms.MenuItem();
			this.lblFPCSource = new System.Windows.Forms.GroupBox();
			this.ctxtMnuFPC = new System.Windows.Forms.ContextMenu();
			this.mnuToggleCodeName = new System.Windows.Forms.MenuItem();
			this.btnFPCSource = new System.Windows.Forms.Button();
			this.cboFPCSource = new System.Windows.Forms.ComboBox();
			this.lblFPCSource.SuspendLayout();
			this.SuspendLayout();
			// 
			// propertyGrid
			// 
			this.propertyGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.propertyGrid.CommandsVisibleIfAvailable = true;
			this.propertyGrid.ContextMenu = this.ctxtMnuPropertyGrid;
			this.propertyGrid.LargeButtons = false;
			this.propertyGrid.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.propertyGrid.Location = new System.Drawing.Point(0, 48);
			this.propertyGrid.Name = "propertyGrid";
			this.propertyGrid.PropertySort = System.Windows.Forms.PropertySort.Categorized;
			this.propertyGrid.Size = new System.Drawing.Size(312, 304);
			this.propertyGrid.TabIndex = 0;
			this.propertyGrid.Text = "propertyGrid1";
			this.propertyGrid.ViewBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid.ViewForeColor = System.Drawing.SystemColors.WindowText;
			// 
			// ctxtMnuPropertyGrid
			// 
			this.ctxtMnuPropertyGrid.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																								 this.mnuToggleToolbar});
			this.ctxtMnuPropertyGrid.Popup += new System.EventHandler(this.ctxtMnuPropertyGrid_Popup);
			// 
			// mnuToggleToolbar
			// 
			this.mnuToggleToolbar.Index = 0;
			this.mnuToggleToolbar.Text = "Hide Toolbar";
			this.mnuToggleToolbar.Click += new System.EventHandler(this.mnuToggleToolbar_Click);
			// 
			// lblFPCSource
			// 
			this.lblFPCSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lblFPCSource.ContextMenu = this.ctxtMnuFPC;
			this.lblFPCSource.Controls.Add(this.btnFPCSource);
			this.lblFPCSource.Controls.Add(this.cboFPCSource);
			this.lblFPCSource.Location = new System.Drawing.Point(0, 0);
			this.lblFPCSource.Name = "lblFPCSource";
			this.lblFPCSource.Size = new System.Drawing.Size(312, 48);
			this.lblFPCSource.TabIndex = 1;
			this.lblFPCSource.TabStop = false;
			this.lblFPCSource.Text = "<Full Path/Code of Source/FPC>";
			// 
			// ctxtMnuFPC
			// 
			this.ctxtMnuFPC.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.mnuToggleCodeName});
			this.ctxtMnuFPC.Popup += new System.EventHandler(this.ctxtMnuFPC_Popup);
			// 
			// mnuToggleCodeName
			// 
			this.mnuToggleCodeName.Index = 0;
			this.mnuToggleCodeName.Text = "Show As Code";
			this.mnuToggleCodeName.Click += new System.EventHandler(this.mnuToggleCodeName_Click);
			// 
			// btnFPCSource
			// 
			this.btnFPCSource.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnFPCSource.Image = ((System.Drawing.Image)(resources.GetObject("btnFPCSource.Image")));
			this.btnFPCSource.Location = new System.Drawing.Point(272, 14);
			this.btnFPCSource.Name = "btnFPCSource";
			this.btnFPCSource.Size = new System.Drawing.Size(30, 26);
			this.btnFPCSource.TabIndex = 1;
			this.btnFPCSource.Click += new System.EventHandler(this.btnFPCSource_Click);
			// 
			// cboFPCSource
			// 
			this.cboFPCSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.cboFPCSource.Location = new System.Drawing.Point(8, 16);
			this.cboFPCSource.Name = "cboFPCSource";
			this.cboFPCSource.Size = new System.Drawing.Size(256, 21);
			this.cboFPCSource.TabIndex = 0;
			// 
			// PropertiesCtrl
			// 
			this.Controls.Add(this.lblFPCSource);
			this.Controls.Add(this.propertyGrid);
			this.Name = "PropertiesCtrl";
			this.Size = new System.Drawing.Size(312, 352);
			this.Load += new System.EventHandler(this.PropertiesCtrl_Load);
			this.lblFPCSource.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
        #region Public Properties
		/// <summary>
		/// Server lookups in Edit and View fills and in the location picker go through this
		/// session. If it is null, those calls throw inside their try blocks and the error is
		/// logged.
		/// </summary>
		public IRMSession Session
		{
			get { return session; }
			set { session = value; }
		}
        /// <summary>
        /// Use <see cref="XML"/> to set the list of fields to display.
        /// The <see cref="Properties"/> property represents the Fields 
        /// that are displayed on the grid.
        /// </summary>
        [Browsable(false)]
        public PropertyTable Properties
        {
            // Null until the first fill and a new table after each later one, so callers should
            // read it again after every Refresh.
            get
            {
                return bag;
            }
        }

        /// <summary>
        /// The numeric value for the FPC selected in the cboFPCSource
        /// </summary>
        [Browsable(false)]
        public long SourceFPCID
        {
            // Resolves the combo text as a full path, read by code or by name according to
            // ShowFPCbyCode, so the text must be in the form the setting currently selects.
            // Returns 0 when the text is empty or the lookup throws; the error is logged.
            get
            {
                long i = 0;

                try
                {
                    // Convert the string in the cboFPCSource into a number 
                    if (cboFPCSource.Text.Length > 0)
                    {
                        i = Session.NavigationController.getFilePlanComponentIdByFullPath(cboFPCSource.Text, 
                            (ShowFPCbyCode ? ((int)IRMConstants.FPCNameOptions.BY_CODE) : ((int)IRMConstants.FPCNameOptions.BY_NAME)));
                    }
                }
                catch (Exception exception)
                {
                    Event.Log(exception,  false);
                }
                return i;
            }
        }

        /// <summary>
        /// The XML containing all of the Field tags that represent the getFilePlanComponent(s) data
        /// </summary>
        [Browsable(false)]
        [DefaultValue("<Empty />")]
        public string XML
        {
            // Only stores the string; nothing appears in the grid until Refresh calls
            // FillPropertyGrid.
            set
            {
                xml = value;
            }
            // Returns the template with the grid values merged in, not the stored string. In View
            // context it returns the parsed template unchanged.
            get
            {
                return PropertiesToXml();
            }
        }

        [Browsable(false)]
        public bool ShowFPCbyCode
        {
            // Convert.ToBoolean accepts "true" or "false" in any letter case, and the default when
            // nothing is stored is false. Any other stored text throws FormatException.
            get
            {
                return Convert.ToBoolean(Config.GetValue("FilePlan.FPC.ShowAsCode", "false"));
            }
            // Stored as the text form of the bool, so a later read returns the same value.
            set
            {
                Config.SetValue("FilePlan.FPC.ShowAsCode", Convert.ToString(value));
            }
        }
        /// <summary>
        /// Control Context for whether the control is Add, Edit or View mode
        /// </summary>
        [Browsable(false)]
        public ControlContext Context
        {
            get
            {
                return context;
            }
            // Changing the context does not refill the grid; call Refresh after setting it.
            set
            {
                context = value;
            }
        }
        #endregion
        #region General Methods
        // Initialize the PropertyGrid
        private void PropertiesCtrl_Load(object sender, System.EventArgs e)
        {
            // Restores the toolbar visibility saved by mnuToggleToolbar_Click and shows the
            // toolbar when nothing has been saved.
            propertyGrid.ToolbarVisible = Convert.ToBoolean(Config.GetValue("PropertyGrid.Toolbar.Visible", "true"));
        }
        /// <summary>
        /// Display the Fields in the propertiesCntrl.
        /// </summary>
        public override void Refresh()
        {
            // The refill is skipped while enabledChanging is set, but the base repaint still runs.
            if (!enabledChanging)
                FillPropertyGrid();
            base.Refresh();
        }
        /// <summary>
        /// Mono refreshes a control whose Enabled state changes, as when a dialog opens over its
        /// form; that repaints the grid but must not rebuild it and lose the edited values.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            enabledChanging = true;
            // The flag is cleared in finally, so an exception from a base handler cannot leave
            // later refreshes suppressed.
            try
            {
                base.OnEnabledChanged(e);
            }
            finally
            {
                enabledChanging = false;
            }
        }
        /// <summary>
        /// Parse the list of fields and draw the PropertyGrid
        /// </summary>
        private void FillPropertyGrid()
        {
            // Every exception during the fill is caught here. When that happens, the grid keeps
            // showing the object it had before, while bag may already hold the new, partly filled
            // table.
            try
            {
                // Show the Wait Cursor while preparing the PropertryGrid
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // Instatiate the PropertyTable and IRMFields object
                bag = new PropertyTable();
                // The fields are parsed again from the stored template each time, so the hiding
                // rules below always start from the template's own settings.
                fields = new IRMFields(xml);
                int i;
                long permissions;

                // With no fields, the location header is cleared and the grid is bound to an empty
                // bag.
                if (fields.FieldsCount == 0)    // there are no elements to display
                {
                    lblFPCSource.Text = "";
                    cboFPCSource.Visible = false;
                    btnFPCSource.Visible = false;
                }
                else                            // there are fields, so let's organize them into categories
                {
                    // A template without a definition name gets one from the cached server list,
                    // or "Component" when its ID is not found.
                    if (fields.FlPlnCmpntDefNm.Length == 0)
                    {
                        fields.FlPlnCmpntDefNm = FlPlnCmpntDefNm(fields.FlPlnCmpntDefID);
                    }
                    // Hide the security fields if we should
                    if (!Convert.ToBoolean(Config.GetValue("PropertyGrid.SecurityFields.Show", "false")))
                    {
                        // Skipped only when the Config setting PropertyGrid.SecurityFields.Show is
                        // true; it defaults to false, so the security fields are normally both
                        // hidden and made inactive.
                        fields.hideSecurityFields();
                        fields.inactivateSecurityFields();
                    }
                    // Hide the FlPlnCmpntID and LastAddtnDt and LastRtrvDt, no matter what the Profile XML says
                    fields.setVisabilityByFlPlnCmpntAttrDefColNm("FlPlnCmpntID", false);
                    fields.setVisabilityByFlPlnCmpntAttrDefColNm("LastAddtnDt", false);
                    fields.setVisabilityByFlPlnCmpntAttrDefColNm("LastRtrvDt", false);
                    fields.setVisabilityByFlPlnCmpntAttrDefColNm("AccCtrlPlcyID", false);
                    fields.setVisabilityByFlPlnCmpntAttrDefColNm("AccCtrlPlcyOwnerID", false);
                    fields.setVisabilityByFlPlnCmpntAttrDefColNm("SecDescOwnerID", false);
                    fields.setVisabilityByFlPlnCmpntAttrDefColNm("CustodianOwnerID", false);
                    fields.setVisabilityByFlPlnCmpntAttrDefColNm("VitalRecordConfig", false);

                    // Only these three columns are also made inactive; the other hidden columns
                    // stay active.
                    fields.setActiveStateByFlPlnCmpntAttrDefColNm("FlPlnCmpntID", false);
                    fields.setActiveStateByFlPlnCmpntAttrDefColNm("LastAddtnDt", false);
                    fields.setActiveStateByFlPlnCmpntAttrDefColNm("LastRtrvDt", false);

                    // Add the fields to the PropertyGrid

                    // Categorize the Fields for the formating of the PropertyGrid
                    categoryName = Config.GetValue("PropertyGrid.Misc.Label","Uncategorized");
                    // Fields are added in template order, so a group header sets the category for
                    // every later field until the next header or group end.
                    for (i = 0; i < fields.FieldsCount; i++)
                        AddPropertyToGrid(fields.getField(i));

                    // Calculate the Location of the FPC Name
                    if (fields.FlPlnCmpntDefID > 0)     // An FPC
                    {
                        // Only a positive definition ID shows the location selector. Zero or a
                        // negative ID shows just the definition name as the header.
                        lblFPCSource.Text = Config.GetValue("Label.FPCSource", "File Plan Location");
                        switch (context)
                        {
                            // In Add mode nothing is written into the combo text, so the location
                            // is left for the user to type or pick.
                            case ControlContext.Add:   // Add Mode
                                cboFPCSource.Visible = true;
                                cboFPCSource.Enabled = true;
                                btnFPCSource.Visible = true;
                                btnFPCSource.Enabled = true;
                                LoadMRUList();
                                break; 
                            case ControlContext.Edit:   // Edit Mode
                                // Permissions come back as a bit mask. The selector is editable
                                // only when the UPDATE bit is set.
                                permissions = IRMUtils.FPCPermissions(fields.FlPlnCmpntID, fields.FlPlnCmpntDefID, Session);
                                cboFPCSource.Visible = true;
                                // If UPDATE is one bit of the mask, any mask that contains that
                                // bit ANDs to a nonzero value and enables both controls. A mask
                                // without it ANDs to 0, so the controls stay visible but disabled.
                                cboFPCSource.Enabled = ((permissions & (long)IRMConstants.FPCPermission.UPDATE) > 0);
                                // Shows the parent's full path in the current code or name form.
                                // If any lookup step fails, the path is empty.
                                cboFPCSource.Text = ParentFPCFullName(fields.FlPlnCmpntID, 
                                    (ShowFPCbyCode ? IRMConstants.FPCNameOptions.BY_CODE : IRMConstants.FPCNameOptions.BY_NAME));
                                btnFPCSource.Visible = true;
                                btnFPCSource.Enabled = ((permissions & (long)IRMConstants.FPCPermission.UPDATE) > 0);
                                break;  
                            default:                    // View Mode
                                // The location is shown but cannot be changed, and the picker
                                // button is hidden.
                                cboFPCSource.Visible = true;
                                cboFPCSource.Enabled = false;
                                cboFPCSource.Text = ParentFPCFullName(fields.FlPlnCmpntID, 
                                    (ShowFPCbyCode ? IRMConstants.FPCNameOptions.BY_CODE : IRMConstants.FPCNameOptions.BY_NAME));
                                btnFPCSource.Visible = false;
                                btnFPCSource.Enabled = false;
                                break;
                        }
                    }
                    else                                        // No FPC, just the FPC Name
                    {
                        // Without a location, the group box caption shows the definition name,
                        // which the step above filled in if it was missing.
                        lblFPCSource.Text = fields.FlPlnCmpntDefNm;
                        cboFPCSource.Visible = false;
                        btnFPCSource.Visible = false;
                    }
                }
                // The bag is bound as a one-element selection, and this also happens when there
                // are no fields.
                object[] array = {bag};
                propertyGrid.SelectedObjects = array;
            }
            catch (Exception ex)
            {
                // Session.Expired decides from the message text whether to log in again instead of
                // logging the error; the same pattern is used by the other server-calling methods.
                if ((Session != null) && Session.Expired(ex.Message))             // prompt for a new session
                {
                    Session.ReLogin();
                }
                else
                {
                    Event.Log(ex, false);
                }
            }
            // Clear the Wait Cursor
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
        /// <summary>
        /// This procedure adds the IRMField field to the Property grid
        /// </summary>
        /// <param name="field"></param>
        private void AddPropertyToGrid(IRMField field)
        {
            // Invisible fields are skipped before the control type is checked, so a hidden group
            // header does not change the category.
            if (!field.isVisible)               // no need to process this field
            {   return;
            }
            string description;
            // Reads the Config key "Desc." plus the column name and puts the definition name in
            // place of {0}. For example, the text "Name of the {0}" with definition "Folder" gives
            // "Name of the Folder", and an unset key gives an empty description.
            description = String.Format(Config.GetValue("Desc." + field.FlPlnCmpntAttrDefColNm, ""), fields.FlPlnCmpntDefNm);

            PropertySpec spec = null ;

           // If Type is Sched/Rec Def then we should display User-friendly name
            if (field.FlPlnCmpntAttrDefColNm == "DsplAthrtyID" ||
                 field.FlPlnCmpntAttrDefColNm == "RecHsID" ||
                field.FlPlnCmpntAttrDefColNm == "LfCclCdID" || field.FlPlnCmpntAttrDefColNm == "LfCclPhsID")
            {
                // These four columns hold an ID that CoreFPC shows as a readable name. In View
                // mode, or for a read-only field, the raw field value is shown instead as a
                // read-only string.
                if (context == ControlContext.View || (field.ReadOnly)) 
                {
                    spec = new PropertySpec(field.Caption, "System.String", categoryName, description);
                    spec.Attributes = new System.Attribute[] { ReadOnlyAttribute.Yes };
                    spec.FlPlnCmpntAttrDefColNm = field.FlPlnCmpntAttrDefColNm;
                    bag.Properties.Add(spec);
                    bag[field.Caption] = field.Value; //readOnly to show User- friendly string
                }
                else
                {	
                    // When editable, the spec carries CoreFPCEditor, CoreFPCConverter, the field's
                    // inner XML and its column list. PropertiesToXml later maps the chosen value
                    // back to an ID using the field's child items.
                    CoreFPC fpc= new CoreFPC(field.Value);  // will convert to user friendly name in the constructor
                    spec = new PropertySpec(field.Caption, typeof(CoreFPC), categoryName, description,fpc,
                        typeof(CoreFPCEditor), typeof(CoreFPCConverter));
                    spec.Attributes = new System.Attribute[]{ReadOnlyArgument(field.ReadOnly)};
                    spec.FlPlnCmpntAttrDefColNm = field.FlPlnCmpntAttrDefColNm;
                    spec.XML = field.InnerXML;
                    spec.ColumnList = field.FlPlnCmpntDefColList;
                    bag.Properties.Add(spec);
                    bag[field.Caption] = fpc;
                }
                // Returns here so these columns never reach the control-type switch below.
                return;
            }
            

            // Process the fields of the different ControlTypeIDs
            switch (field.ControlType)
            {
                // Group header and group end add no property; they only set the category for the
                // fields that follow.
                case IRMConstants.ProfileControlType.GROUPHEADER :					
                    categoryName = field.Caption ;
                    break;

                case IRMConstants.ProfileControlType.GROUPEND :		
                    // After a group end the category is the literal "Uncategorized", not the
                    // configured label that FillPropertyGrid starts with.
                    categoryName = "Uncategorized"; 
                    break;

                // View mode or a read-only field shows the raw value as a read-only property of
                // the field's own type. Otherwise an MVList is edited with MVListEditor, and this
                // case differs from MULTI_VALUE below only in setting ValuesFixed to true.
                case IRMConstants.ProfileControlType.MULTISELECT_LIST :
                    if (context == ControlContext.View || field.ReadOnly)
                    {
                        spec = new PropertySpec(field.Caption, field.Type, categoryName, description);
                        spec.Attributes = new System.Attribute[] { ReadOnlyAttribute.Yes };
                        spec.FlPlnCmpntAttrDefColNm = field.FlPlnCmpntAttrDefColNm;
                        bag.Properties.Add(spec);
                        bag[field.Caption] = field.Value;
                    }
                    else
                    {	
                        MVList mvList = new MVList(field.Value); 
                        spec = new PropertySpec(field.Caption, mvList.GetType(), categoryName, description, mvList,
                            typeof(MVListEditor), typeof(MVListConverter));
                        spec.Attributes = new System.Attribute[]{ReadOnlyArgument(field.ReadOnly)};
                        spec.FlPlnCmpntAttrDefColNm = field.FlPlnCmpntAttrDefColNm;
                        spec.ValueList = field.ValueList;
                        spec.ValuesFixed = true;
                        spec.Mandatory = field.Mandatory;
                        bag.Properties.Add(spec);
                        bag[field.Caption] = mvList ;
                    }
                    break;
                //A special edit control that is similar to multivalued user field where
                //the user can choose and add accumulative values where a selection list is provided, however
                //the user can also enter a value that is not on the selection list.
                // For example, Medium field
                case IRMConstants.ProfileControlType.MULTI_VALUE :	
                    // The only difference from MULTISELECT_LIST above is ValuesFixed false.
                    if (context == ControlContext.View || field.ReadOnly)
                    {
                        spec = new PropertySpec(field.Caption, field.Type, categoryName, description);
                        spec.Attributes = new System.Attribute[] { ReadOnlyAttribute.Yes };
                        spec.FlPlnCmpntAttrDefColNm = field.FlPlnCmpntAttrDefColNm;
                        bag.Properties.Add(spec);
                        bag[field.Caption] = field.Value;
                    }
                    else
                    {	
                        MVList mvList = new MVList(field.Value); 
                        spec = new PropertySpec(field.Caption, mvList.GetType(), categoryName, description, mvList,
                            typeof(MVListEditor), typeof(MVListConverter));
                        spec.Attributes = new System.Attribute[]{ReadOnlyArgument(field.ReadOnly)};
                        spec.FlPlnCmpntAttrDefColNm = field.FlPlnCmpntAttrDefColNm;
                        spec.ValueList = field.ValueList;
                        spec.ValuesFixed = false;
                        spec.Mandatory = field.Mandatory;
                        bag.Properties.Add(spec);
                        bag[field.Caption] = mvList ;
                    }
                    break;

                // The spec type is PropertyGridCombo, but the stored value is the field's string
                // value. COMBOBOX and DROPLIST differ only in ValuesFixed, which is false here and
                // true for DROPLIST.
                case IRMConstants.ProfileControlType.COMBOBOX :
                    spec = new PropertySpec(field.Caption, typeof(PropertyGridCombo), categoryName, description);
                    spec.Attributes = new System.Attribute[]{ReadOnlyArgument(field.ReadOnly)};
                    spec.FlPlnCmpntAttrDefColNm = field.FlPlnCmpntAttrDefColNm;
                    spec.ValueList = field.ValueList;
                    spec.ValuesFixed = false;
                    spec.Mandatory = field.Mandatory;
                    bag.Properties.Add(spec);
                    bag[field.Caption] = field.Value; 
                    break;                   

                case IRMConstants.ProfileControlType.DROPLIST :
                    spec = new PropertySpec(field.Caption, typeof(PropertyGridCombo), categoryName, description);
                    spec.Attributes = new System.Attribute[]{ReadOnlyArgument(field.ReadOnly)};
                    spec.FlPlnCmpntAttrDefColNm = field.FlPlnCmpntAttrDefColNm;
                    spec.ValueList = field.ValueList;
                    spec.ValuesFixed = true;
                    spec.Mandatory = field.Mandatory;
                    bag.Properties.Add(spec);
                    bag[field.Caption] = field.Value;
                    break;   

                // User fields get no grid property, so PropertiesToXml leaves their template text
                // unchanged.
                case IRMConstants.ProfileControlType.USERFIELD :
                    break;

                default:
                    // Every other control type uses the field's own type name and typed value.
                    // Read-only comes from ReadOnlyArgument, so View mode always makes it
                    // read-only.
                    spec = new PropertySpec(field.Caption, field.Type, categoryName, description);
                    spec.Attributes = new System.Attribute[]{ReadOnlyArgument(field.ReadOnly)};
                    spec.FlPlnCmpntAttrDefColNm = field.FlPlnCmpntAttrDefColNm;
                    bag.Properties.Add(spec);
                    bag[field.Caption] = field.ValueAsObject; 
                    // A new component's creation date shows today's date.
                    if (field.FlPlnCmpntAttrDefColNm == "FlPlnCmpntCrtDt" && context == ControlContext.Add)
                    {
                        // Stored as a short date string rather than a DateTime. PropertiesToXml
                        // parses it again when the spec type is System.DateTime.
                        bag[field.Caption] = DateTime.Now.ToShortDateString() ;
                    }
                    break;

            } // End Switch ControlType
        } // End routine
        private void LoadMRUList()
        {
            try
            {
                int r = 0;
                string filePlanComponent;

                while (true)
                {
                    filePlanComponent = Config.GetValue("", "");
                    if (filePlanComponent.Length == 0)
                        break;
                    r++;

                } // End of while loop	
            }
            catch (Exception ex)
            {
                Event.Log(ex, false);
            }
        }
        /// <summary>
        /// View mode makes every property read-only. In Add or Edit mode the field's own flag
        /// decides: true gives Yes and false gives No.
        /// </summary>
        private ReadOnlyAttribute ReadOnlyArgument(bool bReadOnlyFlag)
        {
            if (context == ControlContext.View)
            {
                return ReadOnlyAttribute.Yes;
            }
            else if (bReadOnlyFlag == false)
            {
                return ReadOnlyAttribute.No;
            }
            else
            {
                return ReadOnlyAttribute.Yes;
            }
        }		
        #endregion
		#region Context Menu Routines
		/// <summary>
		/// The menu is rebuilt on every popup so that its single item's text matches the current
		/// toolbar state.
		/// </summary>
		private void ctxtMnuPropertyGrid_Popup(object sender, System.EventArgs e)
		{
			ctxtMnuPropertyGrid.MenuItems.Clear();
			mnuToggleToolbar.Text = (propertyGrid.ToolbarVisible ? "Hide Toolbar" : "Show Toolbar");
			ctxtMnuPropertyGrid.MenuItems.Add(mnuToggleToolbar);
		}
		private void mnuToggleToolbar_Click(object sender, System.EventArgs e)
		{
			// The setting is written before the toolbar is flipped, so it stores the negation of
			// the old state, which is the new state that PropertiesCtrl_Load reads back.
			Config.SetValue("PropertyGrid.Toolbar.Visible", Convert.ToString(! propertyGrid.ToolbarVisible));
			propertyGrid.ToolbarVisible = ! propertyGrid.ToolbarVisible;
		}
        /// <summary>
        /// Opens the file plan picker with this control's session. On OK, the combo shows the
        /// chosen component's full path in the current code or name form, which SourceFPCID later
        /// turns back into an ID; on cancel the text stays as it was.
        /// </summary>
        private void btnFPCSource_Click(object sender, System.EventArgs e)
        {
            try
            {
                frmFilePlan frm = new frmFilePlan();
                frm.Session = this.Session;
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    cboFPCSource.Text = Session.NavigationController.getFullPathById(frm.SelectedFPCID, frm.SelectedViewID, 
                        (ShowFPCbyCode ? ((int)IRMConstants.FPCNameOptions.BY_CODE) : ((int)IRMConstants.FPCNameOptions.BY_NAME)));

                }
            }
            catch (Exception ex)
            {
                if ((Session != null) && Session.Expired(ex.Message))             // prompt for a new session
                {
                    Session.ReLogin();
                }
                else
                {
                    Event.Log(ex, true);
                }
            }
        }
        /// <summary>
        /// Rebuilds the item so its text names the form the display will switch to.
        /// </summary>
        private void ctxtMnuFPC_Popup(object sender, System.EventArgs e)
        {
            ctxtMnuFPC.MenuItems.Clear();
            mnuToggleCodeName.Text = (ShowFPCbyCode ? "Show as Name" : "Show as Code");
            ctxtMnuFPC.MenuItems.Add(mnuToggleCodeName);
        }
        private void mnuToggleCodeName_Click(object sender, System.EventArgs e)
        {
            // Only the stored setting changes; the combo text keeps its current form until the
            // next fill or location pick.
            ShowFPCbyCode = !ShowFPCbyCode;
        }
        #endregion
        #region Special Conversion Methods
        /// <summary>
        /// Convert the value(s) back into an XML expression.
        /// </summary>
        /// <returns></returns>
        private string PropertiesToXml()
        {
            // Starts from a fresh parse of the stored template, so each call begins from the
            // original values and applies only what is in bag.
            XmlDocument xmldoc = new XmlDocument();
            // With no resolver, the parse does not fetch external resources that the XML refers
            // to.
            xmldoc.XmlResolver = null;
            XmlNode node = null;
            PropertySpec spec = null;
            Object objValue = null;

            // Load the XML template through which we will save the properties 
            xmldoc.LoadXml(xml);


            // In View mode nothing is written back, and the template is returned as parsed.
            if (context != ControlContext.View)
            {
                // Parse the properties list 
                System.Collections.IEnumerator propEnum = bag.Properties.GetEnumerator();
                while (propEnum.MoveNext())
                {
                    spec = (PropertySpec)propEnum.Current;
                    // Properties are looked up by name, which is the caption. A null value leaves
                    // the template text as it was.
                    objValue = bag[spec.Name];
                    if (objValue != null)
                    {
                        // The template Field is found by its column-name attribute, which
                        // AddPropertyToGrid copied onto the spec.
                        node = xmldoc.SelectSingleNode("/Fields/Field[@FlPlnCmpntAttrDefColNm='" + spec.FlPlnCmpntAttrDefColNm + "']");
                        if (objValue.GetType() == typeof(CoreFPC))
                        {
                            // The Field's first child holds the choice items. The first item with
                            // any attribute equal to the displayed value supplies its first
                            // attribute whose name contains "ID" as the new text; for example, an
                            // item with Name="Box" and BoxID="12" and the value Box sets the text
                            // to 12. If no item matches, the text is unchanged.
                            string strSelectedValue = ((CoreFPC)objValue).Value;
                            bool bFound = false;
                            foreach (XmlNode item in node.ChildNodes.Item(0))
                            {
                                for (int x = 0; x < item.Attributes.Count; x ++)
                                {
                                    if (item.Attributes.Item(x).Value == strSelectedValue)
                                    {
                                        for (int y = 0; y < item.Attributes.Count; y++)
                                        {
                                            if (item.Attributes.Item(y).Name.IndexOf("ID") >= 0)
                                            {
                                                node.InnerText = item.Attributes.Item(y).Value;
                                                bFound = true;
                                            }
                                            if (bFound)
                                                break; 
                                        }
                                    }
                                    if (bFound)
                                        break;
                                }
                                if (bFound)
                                    break;
                            }
                        }
                        else if (objValue.GetType() == typeof(MVList))
                        {
                            // delete the old values
                            string strValue = ((MVList)objValue).Value;
                            // The old v children are collected first and then removed, so the new
                            // list replaces them instead of adding to them.
                            XmlNodeList xmlNodes = node.SelectNodes("v");
                            int t = 0;
                            while (t < xmlNodes.Count)
                                node.RemoveChild(xmlNodes.Item(t++));

                            // add the new ones
                            string[] values = strValue.Split( ',');
                            // Each comma-separated entry becomes one trimmed v element, so "a, b
                            // ,c" gives three elements a, b and c. An empty value gives one empty
                            // v element.
                            foreach (string strVal in values)
                            {
                                XmlElement v = xmldoc.CreateElement("", "v", "");
                                v.InnerText = strVal.Trim();
                                node.AppendChild(v);
                            }
                        }
                        else if (spec.TypeName == "System.DateTime")
                        {
                            // The attribute's data type decides the format. DATE is written as
                            // yyyy-MM-dd, and any other type as the sortable UTC form with a
                            // trailing Z, after treating the parsed value as local time.
                            if (Convert.ToInt32(node.Attributes.GetNamedItem("FlPlnCmpntAttrDefDatTyp").Value) ==
                                (int)IRMConstants.AttributeDataTypes.DATE)
                            {
                                DateTime date = Convert.ToDateTime(objValue.ToString());
                                node.InnerText = date.ToString("yyyy-MM-dd");
                            }
                            else
                            {
                                DateTime date = Convert.ToDateTime(objValue.ToString());
                                node.InnerText = date.ToUniversalTime().ToString("s") + "Z";
                            }
                        }
                        else
                        {
                            // Any other value is written with ToString; for combo and plain string
                            // properties that is the stored text.
                            node.InnerText = objValue.ToString();
                        }
                    }
                } // End foreach Nodes
            } // End of not in View Mode...
            // return the XML object to the string representing the XML.
            return xmldoc.DocumentElement.OuterXml;
        }
        #endregion
        #region Private Helper Methods
        /// <summary>
        /// Converts a FPCDefID into a FPCDefNm 
        /// from the IRM Server List of FPC Definitions
        /// </summary>
        /// <param name="FlPlnCmpntDefID"></param>
        /// <returns>FPCDefNm</returns>
        private string FlPlnCmpntDefNm(long FlPlnCmpntDefID)
        {
            // Falls back to "Component" whenever the lookup throws. This includes an ID that is
            // not in the list, because the Hashtable returns null and calling ToString on it
            // throws.
            string strFPCDefName = "Component";     // default value
            try
            {
                // Populate the fpcTable, if not already populated, with a <ID,Name> collection
                if (fpcDefNmTable == null)
                {
                    // The cache is assigned before it is filled, so if loading throws partway,
                    // later calls use the partial table and do not ask the server again.
                    fpcDefNmTable = new Hashtable();
                    XmlDocument xmldoc = new XmlDocument();
                    xmldoc.XmlResolver = null;
                    xmldoc.LoadXml(Session.DefinitionController.getComponentDefinitionList());
                    XmlNodeList nodes = xmldoc.GetElementsByTagName("Item");
                    foreach (XmlNode node in nodes)
                    {
                        // Keys are boxed Int64 values, so the lookup below must also use a long
                        // for the keys to match.
                        fpcDefNmTable[Convert.ToInt64(node.Attributes.GetNamedItem("FlPlnCmpntDefID").Value)] =
                            node.Attributes.GetNamedItem("FlPlnCmpntDefNm").Value;
                    }
                }
                // Convert the ID into a Name
                strFPCDefName = fpcDefNmTable[FlPlnCmpntDefID].ToString();
            }
            catch (Exception ex)
            {
                if ((Session != null) && Session.Expired(ex.Message))             // prompt for a new session
                {
                    Session.ReLogin();
                }
                else
                {
                    Event.Log(ex, false);
                }
            }
            return strFPCDefName;
        }
        private string ParentFPCFullName(long FlPlnCmpntID, IRMConstants.FPCNameOptions nameOption)
        {
            // Returns empty text when any step fails.
            string strFullFPCName = "";
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.XmlResolver = null;
                xmldoc.LoadXml(Session.FilePlanComponentController.getFilePlanComponentById(FlPlnCmpntID));
                // Reads the component's own definition ID in order to find which view is its
                // primary one.
                XmlNode fpcNode = xmldoc.SelectSingleNode("Fields/Field[@FlPlnCmpntAttrDefColNm='FlPlnCmpntDefID']");
                long primaryViewID = PrimaryViewID(fpcNode.InnerText);
                // The component's source list in its primary view gives the parent's component and
                // view IDs, which getFullPathById turns into a path.
                xmldoc.LoadXml(Session.NavigationController.getSourceList(primaryViewID, FlPlnCmpntID, 0, 0));
                XmlNode node = xmldoc.SelectSingleNode("List/Item");    // there should only be one Item
                long parentFPCID = Convert.ToInt64(node.Attributes.GetNamedItem("FlPlnCmpntID").Value);
                long parentViewID = Convert.ToInt64(node.Attributes.GetNamedItem("FlPlnViewID").Value);
                strFullFPCName = Session.NavigationController.getFullPathById(parentFPCID, parentViewID, (int)nameOption);
            }
            catch (Exception ex)
            {
                if ((Session != null) && Session.Expired(ex.Message))             // prompt for a new session
                {
                    Session.ReLogin();
                }
                else
                {
                    Event.Log(ex, false);
                }
            }
            return strFullFPCName;
        }

        /// <summary>
        /// Maps a definition ID, given as text, to its primary view ID. Returns 0 when the ID is
        /// not cached, because Convert.ToInt64 of the missing null entry is 0, and also when
        /// loading fails.
        /// </summary>
        public long PrimaryViewID(string FlPlnCmpntDefID)
        {
            long i = 0;

            try
            {
                // Populate the fpcTable, if not already populated, with a <FlPlnCmpntDefID,PrimViewID> collection
                if (fpcDefPrimView == null)
                {
                    fpcDefPrimView = new Hashtable();
                    XmlDocument xmldoc = new XmlDocument();
                    xmldoc.XmlResolver = null;
                    xmldoc.LoadXml(Session.DefinitionController.getComponentDefinitionList());
                    XmlNodeList nodes = xmldoc.GetElementsByTagName("Item");
                    foreach (XmlNode node in nodes)
                    {
                        // Keys and values are stored as attribute text, so the caller's ID string
                        // must match the list text exactly; for example, "7" and "07" are
                        // different keys.
                        string str = node.Attributes.GetNamedItem("PrmViewID").Value;
                        if (str.Length > 0)     // don't allow blanks
                        {
                             fpcDefPrimView[node.Attributes.GetNamedItem("FlPlnCmpntDefID").Value] = 
                                 node.Attributes.GetNamedItem("PrmViewID").Value;
                        }
                    }
                }
                i = Convert.ToInt64(fpcDefPrimView[FlPlnCmpntDefID]);
            }
            catch (Exception ex)
            {
                if ((Session != null) && Session.Expired(ex.Message))             // prompt for a new session
                {
                    Session.ReLogin();
                }
                else
                {
                    Event.Log(ex, false);
                }
            }
            return i;
        }
        #endregion
    } // End of PropertiesCtrl

    /// <summary>
    /// The spec type for COMBOBOX and DROPLIST fields, with PropertyGridComboConverter attached
    /// through the TypeConverter attribute. The values stored in the bag for these fields are plain
    /// strings.
    /// </summary>
    [TypeConverter(typeof(PropertyGridComboConverter))]
    public class PropertyGridCombo : System.ComponentModel.Component
    {
        private string selection = "";
        public string Selection 
        {
            get
            {
                return selection;
            }
            set
            {
                selection = value;
            }
        }
    }
}
