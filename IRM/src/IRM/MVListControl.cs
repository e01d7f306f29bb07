namespace IRM
{
	using System;
	using System.Collections;
	using System.Resources;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using System.ComponentModel.Design.Serialization;
	using System.Windows.Forms;
	using System.Windows.Forms.Design;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Drawing.Design;

	/// <summary>
	/// Summary description for MVListControl.
	/// </summary>
	public class MVListCtrl : System.Windows.Forms.UserControl
	{
        #region Members
        private System.Windows.Forms.Label lblOther;
		private System.Windows.Forms.TextBox txtOther;
		private System.Windows.Forms.CheckedListBox chkList;
		// Data members to communicate with hosting component
		private IWindowsFormsEditorService edSvc = null;
		private string selectedItems = "";
		private System.Collections.Hashtable valueList = null;
		private bool valuesFixed = false;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public MVListCtrl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        public IWindowsFormsEditorService EditorService
		{
			get
			{
				return edSvc;
			}
			set
			{
				edSvc = value;
			}
		}
	    public string SelectedItems
		{
			get
			{
				// The Other text comes first, then the checked items in list order (the list is
				// sorted), joined by ", ". Example: Other "Teal" with Blue and Red checked gives
				// "Teal, Blue, Red".
				string other = !valuesFixed?this.txtOther.Text:"";
				foreach(object j in this.chkList.CheckedItems)
				{
					if (other.Length > 0)
						other += ", ";
					other += j.ToString();
				}
				return other;
			}
			set
			{
				// The setter stores the text. Load splits it into checks and Other text, again here
				// once the control was loaded, and the getter rebuilds the value from the controls.
				selectedItems = value;
				if (this.Created)
					MVListCtrl_Load(this, EventArgs.Empty);
			}
		}
        public bool ValuesFixed
		{
			set
			{
				// Setting true hides the Other box, so SelectedItems then holds only checked
				// items.
				valuesFixed = value;
				this.txtOther.Visible = !value;
				this.lblOther.Visible = !value;
			}
		}
	    public Hashtable ValueList
		{
			set
			{
				valueList = value;
			}
		}
		#endregion

		#region Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.chkList = new System.Windows.Forms.CheckedListBox();
			this.lblOther = new System.Windows.Forms.Label();
			this.txtOther = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// chkList
			// 
			this.chkList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.chkList.CheckOnClick = true;
			this.chkList.Location = new System.Drawing.Point(2, 2);
			this.chkList.Name = "chkList";
			this.chkList.Size = new System.Drawing.Size(204, 184);
			this.chkList.Sorted = true;
			this.chkList.TabIndex = 0;
			this.chkList.ThreeDCheckBoxes = true;
			// 
			// lblOther
			// 
			this.lblOther.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.lblOther.Location = new System.Drawing.Point(8, 192);
			this.lblOther.Name = "lblOther";
			this.lblOther.Size = new System.Drawing.Size(40, 16);
			this.lblOther.TabIndex = 1;
			this.lblOther.Text = "Other:";
			// 
			// txtOther
			// 
			this.txtOther.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.txtOther.Location = new System.Drawing.Point(48, 188);
			this.txtOther.Name = "txtOther";
			this.txtOther.Size = new System.Drawing.Size(152, 20);
			this.txtOther.TabIndex = 2;
			this.txtOther.Text = "";
			// 
			// MVListCtrl
			// 
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.Controls.Add(this.txtOther);
			this.Controls.Add(this.lblOther);
			this.Controls.Add(this.chkList);
			this.Name = "MVListCtrl";
			this.Size = new System.Drawing.Size(208, 216);
			this.Load += new System.EventHandler(this.MVListCtrl_Load);
			this.ResumeLayout(false);

		}
		#endregion

		#region Events
		private void MVListCtrl_Load(object sender, System.EventArgs e)
		{
			try
			{
				this.chkList.Items.Clear();
				this.txtOther.Text = "";
                if (valueList != null)
                {
                    ArrayList entries = new ArrayList();
                    foreach (string entry in selectedItems.Split(','))
                        if (entry.Trim().Length > 0)
                            entries.Add(entry.Trim());
                    IDictionaryEnumerator enumList = valueList.GetEnumerator();
                    while (enumList.MoveNext())
                    {
                        string listItem = System.Convert.ToString(enumList.Key);

                        int idx = this.chkList.Items.Add(listItem);
                        // Each matched entry is taken out of the incoming text, and whatever entries
                        // survive count as free text. Example: "Red, Blue, Teal, Navy" with list
                        // keys Red and Blue leaves "Teal, Navy". Matching is by whole entry.
                        if (entries.Contains(listItem))
                        {
                            this.chkList.SetItemChecked(idx, true);
                            entries.Remove(listItem);
                        }
                    }
                    // Now get rid of any extra commas
                    selectedItems = String.Join(", ", (string[])entries.ToArray(typeof(string)));

                }
                // Leftover text goes into the Other box only when free text is allowed. With fixed
                // values it is dropped.
                selectedItems = selectedItems.Trim();
                // If there are some items that haven't been selected, then we should have a text field that displays the text.
                if (selectedItems.Length > 0 && !valuesFixed)
                    this.txtOther.Text = selectedItems;
            }
            catch (Exception ex)
            {
                Event.Log(ex, true);
            }

        }
        #endregion
    }

	#region Value, Editor and Converters

	[Editor(typeof(IRM.MVListEditor), typeof(UITypeEditor))]
	[TypeConverter(typeof(IRM.MVListConverter))]
	public class MVList : System.ComponentModel.Component
	{
		string selectedItems = null;

		public MVList(string SelectedItems)
		{
			this.selectedItems = SelectedItems;
		}

		public string Value
		{
			get
			{
				return this.selectedItems;
			}
		}
	}

	public class MVListEditor : UITypeEditor
	{
		private MVListCtrl ui;

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			// Indicate that the value should be edited by calling EditValue() in a dropdown window
			return UITypeEditorEditStyle.DropDown;
		}

		/// <summary>
		/// One MVListCtrl is reused for every edit by this editor, and its inputs are set again
		/// before each drop-down.
		/// </summary>
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// Get an instance of the IWindowsFormsEditorService service object
			// (which will be used later to display the dropdown on the UITypeEditor)
			IWindowsFormsEditorService edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));

			// If unable to get the service object, return the existing value
			if (edSvc == null)
				return value;

			// Create and host the UITypeEditor control in a DropDown window
			if (ui == null)
				ui = new MVListCtrl();

            // Expects the grid's object to be a PropertyTable that contains this property.
            PropertyTable pt = (PropertyTable)context.Instance;
            PropertySpec prop = pt.Properties[pt.Properties.IndexOf(context.PropertyDescriptor.Name)];
            
            // Read-only properties get no drop-down and keep their value.
            if (prop.Attributes.IsReadOnly)
                return value;

            ui.ValueList = prop.ValueList;
            ui.ValuesFixed = prop.ValuesFixed;
			ui.EditorService = edSvc;
			ui.SelectedItems = ((MVList) value).Value;

			// DropDownControl blocks until the drop-down closes, so the next read sees the user's
			// final choices.
			edSvc.DropDownControl(ui);

			return new MVList(ui.SelectedItems);
		}
	}
	
	class MVListConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type destType)
		{
			if (destType == typeof(string))
				return true;

			return base.CanConvertFrom (context, destType);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destType)
		{
			if (destType == typeof(InstanceDescriptor) || destType == typeof(string))
				return true;

			return base.CanConvertTo (context, destType);
		}


		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			if (value is string)
			{
				// The string form is MVList.Value, so converting either way keeps the text
				// unchanged.
				return new MVList(value.ToString());
			}
			return base.ConvertFrom (context, culture, value);
		}

		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destType)
		{
			if (destType == typeof(InstanceDescriptor))
			{
				// The InstanceDescriptor lets designer serialization write the value as a call to
				// the MVList(string) constructor.
				System.Reflection.ConstructorInfo ci = typeof(IRM.MVList).GetConstructor(new Type[] {typeof(string)});
				return new InstanceDescriptor(ci, new object[] {((MVList) value).Value});
			}
			else if (destType == typeof(string))
			{
				return ((MVList) value).Value;
			}
			return base.ConvertTo(context, culture, value, destType);
		}
	}

	#endregion

}
