/*
 * Shows a file plan tree beside a PropertiesCtrl on the Browse page of a bottom-aligned tab strip,
 * loading the tree lazily from the session's controllers. On Load, the synchronize setting is read
 * from Config and RefreshFilePlan builds a root node plus one node per file plan view. Below that,
 * a child node with a null Tag acts as a placeholder that makes its parent expandable, and
 * BeforeExpand swaps it for the real target list through AddTargetList. Selecting a node while
 * synchronization is on, or choosing Properties from the menu, loads that node's XML into the
 * properties pane. RefreshFilePlan does nothing until Session is set and has a connection.
 */
namespace IRM
{
	using System;
	using System.IO;
	using System.Xml;
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel;
	using com.ibm.telvabex;

	/// <summary>
	/// Summary description for IRMTabCtrl.
	/// </summary>
	public class IRMTabCtrl : System.Windows.Forms.UserControl
	{
        #region Members
        private System.Windows.Forms.TabControl tab;
		private System.Windows.Forms.TabPage pgBrowse;
		private System.Windows.Forms.TabPage pgSearch;
		private System.Windows.Forms.TabPage pgBookmark;
		/// <summary>
		/// Every real node carries an FPCItem in Tag, and a null Tag marks a placeholder; the
		/// Selected* getters, BeforeExpand and AddTargetList all rely on this rule.
		/// </summary>
		private System.Windows.Forms.TreeView treeFilePlan;
		private System.Windows.Forms.Splitter splitter1;
		private IRM.PropertiesCtrl propFilePlan;
		private System.Windows.Forms.ImageList imageList;
		/// <summary>
		/// The Popup handler rebuilds this menu each time it opens, so only Properties, the
		/// separator and Synchronize Properties are shown, not Add and Delete.
		/// </summary>
		private System.Windows.Forms.ContextMenu ctxtMnuFilePlan;
        private System.Windows.Forms.MenuItem mnuFilePlanProperties;
		private System.Windows.Forms.MenuItem mnuFilePlanAdd;
		private System.Windows.Forms.MenuItem mnuFilePlanDelete;
		private System.Windows.Forms.MenuItem mnuFilePlanSyncProperties;
		private System.Windows.Forms.MenuItem mnuSeparator;
		private System.ComponentModel.IContainer components;

		// Used to indicate whether the user can add/edit/view properties in the TabControl
		public enum ControlContext { Add=1, Edit, View }
		private ControlContext context = ControlContext.Edit;
		private long selectedFPCID = 0;

		// Indicates whether the file plan tree and properties view should be synchronized in context-sensitive manner
		private bool synchronizeProperties = true;

		// IRM session object wehere information about the user/machine/folder is stored
        private IRMSession session = null;

		// Xml document
		private XmlDocument doc = null;
		#endregion

		/// <summary>
		/// C'tor
		/// </summary>
		public IRMTabCtrl()
		{
			// Failures in designer setup or document creation are logged through Event.Log and not
			// thrown to the form that creates this control.
			try 
			{
				// This call is required by the Windows.Forms Designer.
				InitializeComponent();

				// Create objects
				doc = new XmlDocument();
			}
			catch(Exception e)
			{
				Event.Log(e, true);
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) 
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Methods

		/// <summary>
		/// The cast maps by underlying integer (Add=1, Edit=2, View=3), so
		/// PropertiesCtrl.ControlContext must use the same numbering for the pane to get the
		/// matching mode.
		/// </summary>
		public void Context(ControlContext context)
		{
			// Make context available to rest of class
			this.context = context;

			// Pass the context to the File Plan Properties control
			propFilePlan.Context = (PropertiesCtrl.ControlContext) context;
		}

		/// <summary>
		/// Returns the stored value, which starts as Edit, and does not read anything back from
		/// propFilePlan.
		/// </summary>
		public ControlContext Context()
		{
			return context;
		}


		#endregion

		#region Properties
		[BrowsableAttribute(false)]
        public IRMSession Session
        {
            get { return session; }
            set
            {
                session = value;
                // Hands the same session to the properties pane so that both controls query the
                // same connection.
                propFilePlan.Session = value;
            }
        }
		private bool SynchronizeProperties
		{
			get { return synchronizeProperties; }
			set
			{
				// Convert.ToString writes "True" or "False", which Load reads back with
				// Convert.ToBoolean; the key defaults to "true" when it is absent.
				synchronizeProperties = value; Config.SetValue("FilePlan.Synchronize.Properties", System.Convert.ToString(value));
			}
		}


		[BrowsableAttribute(false)]
		public long SelectedFPCID
		{
			get
			{
				// Returns 0 when the tree is hidden, nothing is selected or a placeholder is selected.
				if (treeFilePlan.Visible && treeFilePlan.SelectedNode != null && treeFilePlan.SelectedNode.Tag != null)
				{
					// The cast assumes that every non-null Tag is an FPCItem, including the
					// root's.
					FPCItem fpc = (FPCItem) treeFilePlan.SelectedNode.Tag;
                    return fpc.FlPlnCmpntID;
				}

				return 0;
			}
			set
			{
				selectedFPCID = value;
			}
		}

		[BrowsableAttribute(false)]
		public long SelectedViewID
		{
			get
			{
				// Follows the same rule as SelectedFPCID: 0 when the tree is hidden, nothing is
				// selected, or the selection is a placeholder.
				if (treeFilePlan.Visible && treeFilePlan.SelectedNode != null && treeFilePlan.SelectedNode.Tag != null)
				{
					FPCItem fpc = (FPCItem) treeFilePlan.SelectedNode.Tag;
                    return fpc.FlPlnViewID;
				}

				return 0;
			}
		}

		public void ShowFPCbyCode(bool Value)
		{
			// Only nodes created after this call pick up the setting, because AddTargetList reads
			// it when it builds each label.
			Config.SetValue("FilePlan.FPC.ShowAsCode", System.Convert.ToString(Value));
		}

		public bool ShowFPCbyCode()
		{
			// With no stored key, components are labelled by name.
			return System.Convert.ToBoolean(Config.GetValue("FilePlan.FPC.ShowAsCode", "false"));
		}
		#endregion


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(IRMTabCtrl));
			this.tab = new System.Windows.Forms.TabControl();
			this.pgBrowse = new System.Windows.Forms.TabPage();
			this.propFilePlan = new IRM.PropertiesCtrl();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.treeFilePlan = new System.Windows.Forms.TreeView();
			this.ctxtMnuFilePlan = new System.Windows.Forms.ContextMenu();
			this.mnuFilePlanAdd = new System.Windows.Forms.MenuItem();
			this.mnuFilePlanDelete = new System.Windows.Forms.MenuItem();
			this.mnuFilePlanProperties = new System.Windows.Forms.MenuItem();
			this.mnuSeparator = new System.Windows.Forms.MenuItem();
			this.mnuFilePlanSyncProperties = new System.Windows.Forms.MenuItem();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.pgSearch = new System.Windows.Forms.TabPage();
			this.pgBookmark = new System.Windows.Forms.TabPage();
			this.tab.SuspendLayout();
			this.pgBrowse.SuspendLayout();
			this.SuspendLayout();
			// 
			// tab
			// 
			this.tab.Alignment = System.Windows.Forms.TabAlignment.Bottom;
			this.tab.Controls.Add(this.pgBrowse);
			this.tab.Controls.Add(this.pgSearch);
			this.tab.Controls.Add(this.pgBookmark);
			this.tab.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tab.Location = new System.Drawing.Point(0, 0);
			this.tab.Name = "tab";
			this.tab.SelectedIndex = 0;
			this.tab.Size = new System.Drawing.Size(624, 472);
			this.tab.TabIndex = 0;
			this.tab.SelectedIndexChanged += new System.EventHandler(this.tab_SelectedIndexChanged);
			// 
			// pgBrowse
			// 
			this.pgBrowse.Controls.Add(this.propFilePlan);
			this.pgBrowse.Controls.Add(this.splitter1);
			this.pgBrowse.Controls.Add(this.treeFilePlan);
			this.pgBrowse.Location = new System.Drawing.Point(4, 4);
			this.pgBrowse.Name = "pgBrowse";
			this.pgBrowse.Size = new System.Drawing.Size(616, 446);
			this.pgBrowse.TabIndex = 0;
			this.pgBrowse.Text = "Browse";
			// 
			// propFilePlan
			// 
			this.propFilePlan.Context = IRM.PropertiesCtrl.ControlContext.View;
			this.propFilePlan.Dock = System.Windows.Forms.DockStyle.Fill;
			this.propFilePlan.Location = new System.Drawing.Point(216, 0);
			this.propFilePlan.Name = "propFilePlan";
			this.propFilePlan.ShowFPCbyCode = false;
			this.propFilePlan.Size = new System.Drawing.Size(400, 446);
			this.propFilePlan.TabIndex = 2;
			this.propFilePlan.XML = "";
			// 
			// splitter1
			// 
			this.splitter1.Location = new System.Drawing.Point(208, 0);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(8, 446);
			this.splitter1.TabIndex = 1;
			this.splitter1.TabStop = false;
			// 
			// treeFilePlan
			// 
			this.treeFilePlan.ContextMenu = this.ctxtMnuFilePlan;
			this.treeFilePlan.Dock = System.Windows.Forms.DockStyle.Left;
			this.treeFilePlan.HideSelection = false;
			this.treeFilePlan.ImageList = this.imageList;
			this.treeFilePlan.Location = new System.Drawing.Point(0, 0);
			this.treeFilePlan.Name = "treeFilePlan";
			this.treeFilePlan.ShowRootLines = false;
			this.treeFilePlan.Size = new System.Drawing.Size(208, 446);
			this.treeFilePlan.TabIndex = 0;
			this.treeFilePlan.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeFilePlan_MouseDown);
			this.treeFilePlan.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeFilePlan_AfterSelect);
			this.treeFilePlan.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeFilePlan_BeforeExpand);
			// 
			// ctxtMnuFilePlan
			// 
			this.ctxtMnuFilePlan.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.mnuFilePlanAdd,
																							this.mnuFilePlanDelete,
																							this.mnuFilePlanProperties,
																							this.mnuSeparator,
																							this.mnuFilePlanSyncProperties});
			this.ctxtMnuFilePlan.Popup += new System.EventHandler(this.ctxtMnuFilePlan_Popup);
			// 
			// mnuFilePlanAdd
			// 
			this.mnuFilePlanAdd.Index = 0;
			this.mnuFilePlanAdd.Text = "Add";
			this.mnuFilePlanAdd.Popup += new System.EventHandler(this.ctxtMnuFilePlan_Popup);
			// 
			// mnuFilePlanDelete
			// 
			this.mnuFilePlanDelete.Index = 1;
			this.mnuFilePlanDelete.Text = "Delete";
			this.mnuFilePlanDelete.Popup += new System.EventHandler(this.ctxtMnuFilePlan_Popup);
			// 
			// mnuFilePlanProperties
			// 
			this.mnuFilePlanProperties.Index = 2;
			this.mnuFilePlanProperties.Text = "Properties";
			this.mnuFilePlanProperties.Popup += new System.EventHandler(this.ctxtMnuFilePlan_Popup);
			this.mnuFilePlanProperties.Click += new System.EventHandler(this.mnuFilePlanProperties_Click);
			// 
			// mnuSeparator
			// 
			this.mnuSeparator.Index = 3;
			this.mnuSeparator.Text = "-";
			// 
			// mnuFilePlanSyncProperties
			// 
			this.mnuFilePlanSyncProperties.Checked = true;
			this.mnuFilePlanSyncProperties.Index = 4;
			this.mnuFilePlanSyncProperties.Text = "Synchronize Properties";
			this.mnuFilePlanSyncProperties.Click += new System.EventHandler(this.mnuFilePlanSyncProperties_Click);
			// 
			// imageList
			// 
			this.imageList.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// pgSearch
			// 
			this.pgSearch.Location = new System.Drawing.Point(4, 4);
			this.pgSearch.Name = "pgSearch";
			this.pgSearch.Size = new System.Drawing.Size(616, 446);
			this.pgSearch.TabIndex = 1;
			this.pgSearch.Text = "Search";
			// 
			// pgBookmark
			// 
			this.pgBookmark.Location = new System.Drawing.Point(4, 4);
			this.pgBookmark.Name = "pgBookmark";
			this.pgBookmark.Size = new System.Drawing.Size(616, 446);
			this.pgBookmark.TabIndex = 2;
			this.pgBookmark.Text = "Bookmarks";
			// 
			// IRMTabCtrl
			// 
			this.Controls.Add(this.tab);
			this.Name = "IRMTabCtrl";
			this.Size = new System.Drawing.Size(624, 472);
			this.Load += new System.EventHandler(this.IRMTabCtrl_Load);
			this.tab.ResumeLayout(false);
			this.pgBrowse.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Events
		private void IRMTabCtrl_Load(object sender, System.EventArgs e)
		{
			try 
			{
				// Initialize file plan view
				synchronizeProperties = System.Convert.ToBoolean(Config.GetValue("FilePlan.Synchronize.Properties", "true"));
				// Any exception that RefreshFilePlan lets through, not only XmlException, is
				// caught and logged here.
				RefreshFilePlan();
			}
			catch(Exception ex)
			{
				Event.Log(ex, true);
			}
		}



		#endregion
		
		#region File Plan Tab
		public void RefreshFilePlan()
		{
			try
			{
				// With no session or no connection the existing tree is left as it is.
				if ( Session == null || ! Session.ConnectionAvailable )
					return;

				if ( ! Session.ConnectionValid )
					Session.ReLogin();

				Cursor.Current = Cursors.WaitCursor;

				// Clear treeFilePlan
				treeFilePlan.Nodes.Clear();

				// Root node
				TreeNode node = null;
				// The root label comes from Config and falls back to "File Plan".
				TreeNode parentNode = new System.Windows.Forms.TreeNode(Config.GetValue("FilePlan.Root", "File Plan"));
				parentNode.ImageIndex = 1;
				parentNode.SelectedImageIndex = 1;
				// The root's FPCItem is non-null, so the root counts as a real node and never as a
				// placeholder.
				FPCItem fpcItem = new FPCItem();
				treeFilePlan.Nodes.Add(parentNode);

				parentNode.Tag = fpcItem;
					
				// Each <Item> element must carry FlPlnViewID and FlPlnViewNm attributes. A missing
				// attribute makes GetNamedItem return null, and the resulting exception is not an
				// XmlException, so it escapes this method.
				doc.LoadXml(Session.FilePlanDesignController.getFilePlanViewList(true));
				XmlNodeList items = doc.GetElementsByTagName("Item");
				int iCount = items.Count;
				if (iCount>0)
					fpcItem.HasTgt = true;
				for (int i=0; i<iCount; i++)
				{
					int nFlPlnViewID = System.Convert.ToInt32(items.Item(i).Attributes.GetNamedItem("FlPlnViewID").Value);
					string FlPlnViewNm = items.Item(i).Attributes.GetNamedItem("FlPlnViewNm").Value;
					FPCItem fpc = new FPCItem(nFlPlnViewID, FlPlnViewNm);
					node = new System.Windows.Forms.TreeNode(FlPlnViewNm);
					node.ImageIndex = 2;
					node.SelectedImageIndex = 3;
					node.Tag = fpc;
					parentNode.Nodes.Add(node);

					// add marker
					AddMarker(node, nFlPlnViewID, 0);
				}

				// Selecting the root raises AfterSelect, which loads the root's properties when
				// synchronization is on.
				treeFilePlan.SelectedNode = parentNode;

				Cursor.Current = Cursors.Default;
			}
			catch(System.Xml.XmlException ex)
			{
				// Assume problem is with Xml loaded from database
				// Display exception, but continue with whatever we have
				Event.Log(ex, true);
			}
		}

		/// <summary>
		/// Runs the same target query as AddTargetList but only checks whether it returns any
		/// items, then discards the list. An expired session triggers a relogin and other errors
		/// are logged with false, unlike the other handlers.
		/// </summary>
		private void AddMarker(TreeNode parent, int nFlPlnViewID, long nFlPlnCmpntID)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				// requery source
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(Session.NavigationController.getTargetList(nFlPlnViewID, nFlPlnCmpntID, 0, "", 0, 0));
				XmlNodeList items = doc.GetElementsByTagName("Item");
				if (items.Count>0)
				{
					// It is the null Tag, not the "MARKER" text, that identifies this node as a
					// placeholder.
					TreeNode node = new System.Windows.Forms.TreeNode("MARKER");
					parent.Nodes.Add(node);
				}

				Cursor.Current = Cursors.Default;
			}
			catch (System.Exception e)
			{
				// Handle intelligently
				if ( Session != null && Session.Expired(e.Message) ) Session.ReLogin();
				else Event.Log(e, false);
			}
		}

		private void AddTargetList(TreeNode parent, int nFlPlnViewID, long nFlPlnCmpntID)
		{
			try
			{
				if ( Session == null ) return;

				Cursor.Current = Cursors.WaitCursor;

				// requery source
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(Session.NavigationController.getTargetList(nFlPlnViewID, nFlPlnCmpntID, 0, "", 0, 0));
				XmlNodeList items = doc.GetElementsByTagName("Item");
				if (items.Count>0)
				{
					// The placeholder is removed only when it is the sole child with a null Tag.
					// If the query returns no items, the placeholder stays where it is.
					if (parent.Nodes.Count==1 && parent.FirstNode.Tag==null)
						parent.FirstNode.Remove();

					for (int i=0; i<items.Count; i++)
					{
						FPCItem fpc = new FPCItem(items.Item(i));
						// The label shows either the component code or the name, depending on the
						// ShowFPCbyCode setting.
						TreeNode node = new System.Windows.Forms.TreeNode(ShowFPCbyCode()?fpc.FlPlnCmpntCode:fpc.FlPlnCmpntNm);
						node.Tag = fpc;

						// Any other component type leaves the node's image indices unset.
						switch (fpc.FlPlnCmpntDefTyp)
						{
							case (byte)IRMConstants.FilePlanComponentTypes.COMPONENT:
								node.ImageIndex = 4;
								node.SelectedImageIndex = 5;
								break;
							case (byte)IRMConstants.FilePlanComponentTypes.RECORD:
								node.ImageIndex = 6;
								node.SelectedImageIndex = 6;
								break;
							case (byte)IRMConstants.FilePlanComponentTypes.PARTITION:
								node.ImageIndex = 7;
								node.SelectedImageIndex = 7;
								break;
						}
						parent.Nodes.Add(node);

						// Add marker for the returned item
						if (fpc.HasTgt)
						{
							TreeNode newNode = new System.Windows.Forms.TreeNode("MARKER");
							node.Nodes.Add(newNode);
						}

					}
				}
				Cursor.Current = Cursors.Default;
			}
			catch (System.Exception e)
			{
				// Handle intelligently
				if ( Session != null && Session.Expired(e.Message) ) Session.ReLogin();
				else Event.Log(e, true);
			}
		}

		private void treeFilePlan_BeforeExpand(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
		{
			// Refresh the tree node if the contained object isn't there.
			// Otherwise, keep the old one so user doesn't loose context
			if ( e.Node.Nodes.Count == 1 && e.Node.FirstNode.Tag==null )
			{
				// The cast assumes that the expanding node is real; placeholders have no children,
				// so they never expand.
				FPCItem fpc = (FPCItem) e.Node.Tag;
				AddTargetList(e.Node, fpc.FlPlnViewID, fpc.FlPlnCmpntID);
			}
		}

		private void ctxtMnuFilePlan_Popup(object sender, System.EventArgs e)
		{
			// Clearing and re-adding the items means the Synchronize Properties check mark is
			// refreshed from the current flag each time the menu opens.
			treeFilePlan.ContextMenu.MenuItems.Clear();

			treeFilePlan.ContextMenu.MenuItems.Add(mnuFilePlanProperties);

			treeFilePlan.ContextMenu.MenuItems.Add(mnuSeparator);

			mnuFilePlanSyncProperties.Checked = synchronizeProperties;
			treeFilePlan.ContextMenu.MenuItems.Add(mnuFilePlanSyncProperties);
		}

		private void mnuFilePlanProperties_Click(object sender, System.EventArgs e)
		{
			SynchronizeFilePlanProperties();
		}


		private void treeFilePlan_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Right)
			{
				// GetNodeAt returns null over empty space, which clears the selection. Either way
				// the change raises AfterSelect, so a right-click can load properties.
				treeFilePlan.SelectedNode = treeFilePlan.GetNodeAt(e.X, e.Y);
			}
		}

		private string GetSourceFPCFullPath(FPCItem fpc)
		{
			string returnValue = "";

			try
			{
				// determine source component
				XmlDocument doc = new XmlDocument();
				// Only the first source item is used, and its full path is built by name within
				// the same view.
				doc.LoadXml(session.NavigationController.getSourceList(fpc.FlPlnViewID, fpc.FlPlnCmpntID, 0, 0));
				XmlNodeList items = doc.GetElementsByTagName("Item");
				if (items.Count>0)
				{
					// Returns the full path of the passed FPC ID
                    returnValue = session.NavigationController.getFullPathById(System.Convert.ToInt32(items.Item(0).Attributes.GetNamedItem("FlPlnCmpntID").Value), fpc.FlPlnViewID, (int) IRMConstants.FPCNameOptions.BY_NAME);
				}
			}
			catch (System.Exception)
			{
				// Don't do anything here. When Session Expires, we can't get the full path, but we
				// want to go on anyway!
			}
			return returnValue;
		}

		private void treeFilePlan_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			if (synchronizeProperties)
				SynchronizeFilePlanProperties();
        }

		/// <summary>
		/// Chooses what to load from FlPlnCmpntDefID. ROOT shows an empty document, values above
		/// zero load the component by its component ID, and every other value loads a system
		/// component by definition and view.
		/// </summary>
		private void SynchronizeFilePlanProperties()
		{
			try
			{
                Cursor.Current = Cursors.WaitCursor;
                TreeNode fpcNode = treeFilePlan.SelectedNode;

                // Does nothing when nothing is selected or a placeholder is selected.
                if (fpcNode != null && fpcNode.Tag != null)
                {
                    FPCItem fpc = (FPCItem)treeFilePlan.SelectedNode.Tag;
                    if (fpc.FlPlnCmpntDefID == FPCItem.ROOT)
                    {
						// When the property has been cleared out then we need to force at least an empty string to update the properties box
						propFilePlan.XML = "<Empty />";
                    }
                    else if (fpc.FlPlnCmpntDefID > 0)
                    {
                        propFilePlan.XML = session.TemplateController.getFilePlanComponent(fpc.FlPlnCmpntID, 0, (int) IRMConstants.TemplateOptions.EXPAND_LISTS_AND_PROFILE_FIELDS);
                    }
                    else
                    {
                        propFilePlan.XML = session.TemplateController.getSystemComponent(fpc.FlPlnCmpntDefID, fpc.FlPlnViewID, 0, (int) IRMConstants.TemplateOptions.EXPAND_LISTS_AND_PROFILE_FIELDS);
                    }
                    // Exceptions raised here go through the same relogin-or-log handling as the
                    // template calls above.
                    propFilePlan.Refresh();
                }
                Cursor.Current = Cursors.Default;
            }
            catch (System.Exception e)
            {
                // Handle intelligently
                if (Session != null && Session.Expired(e.Message)) Session.ReLogin();
                else Event.Log(e, true);
            }
		}

		private void mnuFilePlanSyncProperties_Click(object sender, System.EventArgs e)
		{
			// Toggling goes through the property so that the new state is saved to Config as well.
			SynchronizeProperties = !SynchronizeProperties;
		}

		private void tab_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}
        #endregion File Plan Tab

	}


	#region Helper classes
	/// <summary>
	/// Its static constructor writes a debug log entry the first time the class is used.
	/// </summary>
	public class IRMUtils
	{
        static IRMUtils()
		{
			IRM.Event.Log("[IRM.IRMUtils.IRMUtils()]", Event.MsgType.Debug);

		}

		public static long FPCPermissions(long FlPlnCmpntID, long FlPlnCmpntDefID, IRMSession session)
		{
			long returnValue = 0;

			XmlDocument doc = new XmlDocument();
			// No exceptions are caught here. Malformed XML or a mask that Convert.ToInt64 cannot
			// parse go straight to the caller.
			doc.LoadXml(session.FilePlanComponentController.getEffectiveUserPermissionsList(FlPlnCmpntID));

			// Returns the action mask of the entry matching this definition ID from the user's
			// effective permissions, parsed as a 64-bit value; with no such entry, no rights (0).
			XmlNode item = doc.SelectSingleNode("List/Item[@FlPlnCmpntDefID='" + FlPlnCmpntDefID + "']");
			if (item != null)
				returnValue = System.Convert.ToInt64(item.Attributes.GetNamedItem("FlPlnCmpntActnMsk").Value);

			return returnValue;
		}
	}
	#endregion

}
