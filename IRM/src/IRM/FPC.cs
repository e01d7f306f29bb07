/*
 * Holds file plan component records and the designer support for choosing one value. FPCItem is a
 * read-mostly record of component, view and security attributes, built from an XML element, from
 * explicit values, or as a synthetic root or view node. CoreFPC wraps one selected string and is
 * bound by attributes to a drop-down editor and a type converter. The editor reads the
 * PropertySpec for the property being edited from its PropertyTable, hands the name, column list
 * and XML to a reused frmCoreFPC, and wraps the selection in a new CoreFPC on OK. The converter
 * turns strings into CoreFPC and back, and produces an InstanceDescriptor of the string
 * constructor for designer code.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Xml;
using System.Globalization;
using System.Reflection;
using com.ibm.telvabex;

namespace IRM
{
	/// <summary>
	/// File Plan Item Class
	/// Contains methods and properties to view/edit File Plan Items.
	/// </summary>
	public class FPCItem
	{
		/// <summary>
		/// Sentinel definition ID used only by the parameterless constructor; it is static but not
		/// readonly, so assigning it changes later root nodes.
		/// </summary>
		public static int ROOT = -999;

		private long nFlPlnCmpntID;
		private string strFlPlnCmpntNm;
		private string strFlPlnCmpntCode;
		private string strFlPlnCmpntTtl;
		private int nFlPlnCmpntDefID;
		private string strFlPlnCmpntDefNm;
		private byte nFlPlnCmpntDefTyp;
		private int nFlPlnViewID;
		private string strFlPlnViewNm;
		private bool bHasTgt;
		private int nSecClsID;
		private int nSecClsLvl;

		/// <summary>
		/// Builds the top node: definition ID ROOT, name "Views", and no target.
		/// </summary>
		public FPCItem()
		{
			nFlPlnCmpntID = 0;
			strFlPlnCmpntNm = "";
			strFlPlnCmpntCode = "";
			strFlPlnCmpntTtl = "";
			nFlPlnCmpntDefID = ROOT;
			strFlPlnCmpntDefNm = "Views";
			nFlPlnCmpntDefTyp = 0;
			nFlPlnViewID = 0;
			strFlPlnViewNm = "";
			bHasTgt = false;
			nSecClsID = 0;
			nSecClsLvl = 0;
		}

		/// <summary>
		/// Builds a view node whose definition ID is FILE_PLAN_VIEW and which has a target.
		/// </summary>
		public FPCItem(int FlPlnViewID, string FlPlnViewNm)
		{
			nFlPlnCmpntID = 0;
			strFlPlnCmpntNm = "";
			strFlPlnCmpntCode = "";
			strFlPlnCmpntTtl = "";
			nFlPlnCmpntDefID = (int) IRMConstants.ComponentDefinitionTypes.FILE_PLAN_VIEW;
			strFlPlnCmpntDefNm = "FilePlanView";
			nFlPlnCmpntDefTyp = 0;
			nFlPlnViewID = FlPlnViewID;
			strFlPlnViewNm = FlPlnViewNm;
			bHasTgt = true;
			nSecClsID = 0;
			nSecClsLvl = 0;
		}

		/// <summary>
		/// Every attribute read here must be present, or .Value throws NullReferenceException;
		/// non-numeric values throw FormatException, and FlPlnCmpntDefTyp outside 0 to 255 throws
		/// OverflowException.
		/// </summary>
		public FPCItem(XmlNode item)
		{
			nFlPlnCmpntID = Convert.ToInt64(item.Attributes.GetNamedItem("FlPlnCmpntID").Value);
			strFlPlnCmpntNm = item.Attributes.GetNamedItem("FlPlnCmpntNm").Value;
			strFlPlnCmpntCode = item.Attributes.GetNamedItem("FlPlnCmpntCode").Value;
			strFlPlnCmpntTtl = item.Attributes.GetNamedItem("FlPlnCmpntTtl").Value;
			nFlPlnCmpntDefID = Convert.ToInt32(item.Attributes.GetNamedItem("FlPlnCmpntDefID").Value);
			strFlPlnCmpntDefNm = item.Attributes.GetNamedItem("FlPlnCmpntDefNm").Value;
			nFlPlnCmpntDefTyp = Convert.ToByte(item.Attributes.GetNamedItem("FlPlnCmpntDefTyp").Value);
			nFlPlnViewID = Convert.ToInt32(item.Attributes.GetNamedItem("FlPlnViewID").Value);
			strFlPlnViewNm = item.Attributes.GetNamedItem("FlPlnViewNm").Value;
			// Any value other than exactly "0" counts as true, for example "1" or "false".
			bHasTgt = (item.Attributes.GetNamedItem("HasTgt").Value != "0");
			nSecClsID = Convert.ToInt32(item.Attributes.GetNamedItem("SecClsID").Value);
			nSecClsLvl = Convert.ToInt32(item.Attributes.GetNamedItem("SecClsLvl").Value);
		}

		/// <summary>
		/// Sets type, view name and security fields to zero or empty and always marks the item as
		/// having a target.
		/// </summary>
		public FPCItem(long nFlPlnCmpntID, string strFlPlnCmpntNm, string sFlPlnCmpntCode, string strFlPlnCmpntTtl, int nFlPlnCmpntDefID, string strFlPlnCmpntDefNm, int nFlPlnViewID)
		{
			this.nFlPlnCmpntID = nFlPlnCmpntID;
			this.strFlPlnCmpntNm = strFlPlnCmpntNm;
			this.strFlPlnCmpntCode = sFlPlnCmpntCode;
			this.strFlPlnCmpntTtl = strFlPlnCmpntTtl;
			this.nFlPlnCmpntDefID = nFlPlnCmpntDefID;
			this.strFlPlnCmpntDefNm = strFlPlnCmpntDefNm;
			this.nFlPlnCmpntDefTyp = 0;
			this.nFlPlnViewID = nFlPlnViewID;
			this.strFlPlnViewNm = "";
			this.bHasTgt = true;
			this.nSecClsID = 0;
			this.nSecClsLvl = 0;
		}

		public long FlPlnCmpntID { get { return nFlPlnCmpntID;}}
		public string FlPlnCmpntNm { get { return strFlPlnCmpntNm;}}
		public string FlPlnCmpntCode { get { return strFlPlnCmpntCode;}}
		public string FlPlnCmpntTtl { get { return strFlPlnCmpntTtl;}}
		/// <summary>
		/// Stored as int but widened to long here.
		/// </summary>
		public long FlPlnCmpntDefID { get { return nFlPlnCmpntDefID;}}
		public string FlPlnCmpntDefNm { get { return strFlPlnCmpntDefNm;}}
		public byte FlPlnCmpntDefTyp { get { return nFlPlnCmpntDefTyp;}}
		public int FlPlnViewID { get { return nFlPlnViewID;}}
		public string FlPlnViewNm { get { return strFlPlnViewNm;}}
		/// <summary>
		/// The only property with a setter, so HasTgt is the one field that can change after
		/// construction.
		/// </summary>
		public bool HasTgt
		{
			get
			{
				return bHasTgt;
			}
			set
			{
				bHasTgt = value;
			}
		}
		public int SecClsID { get { return nSecClsID;}}
		public int SecClsLvl { get { return nSecClsLvl;}}
	}

	[Editor(typeof(IRM.CoreFPCEditor), typeof(System.Drawing.Design.UITypeEditor)),
		TypeConverter(typeof(IRM.CoreFPCConverter))
	]
	public class CoreFPC : Component
	{
		private string selectedValue = "";

		/// <summary>
		/// The converter's InstanceDescriptor points at this exact constructor, so changing its
		/// signature breaks designer-generated code.
		/// </summary>
		public CoreFPC(string SelectedValue)
		{
			selectedValue = SelectedValue;
		}

		public string Value { get { return selectedValue;}}
	}

	/// <summary>
	/// Editor for the IRM.CoreFPC type.
	/// </summary>
	public class CoreFPCEditor : System.Drawing.Design.UITypeEditor
	{
		/// <summary>
		/// Created on first edit and reused, so the form keeps its state between edits.
		/// </summary>
		private frmCoreFPC ui;

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			IWindowsFormsEditorService edSvc = (IWindowsFormsEditorService)
				provider.GetService( typeof(IWindowsFormsEditorService));
				
			// Without the drop-down service the value is returned unchanged.
			if ( edSvc == null)
				return value;

			// Find File Plan Table property
			PropertyTable ownerObject = ((PropertyTable) context.Instance);
			PropertySpec prop = ownerObject.Properties[ ownerObject.Properties.IndexOf( context.PropertyDescriptor.Name)];

			if ( ui == null)
			{
				ui = new frmCoreFPC();
			}
			// Assigned on every edit because each call can come with a different service provider.
			ui.EditorService = edSvc;
			
			// When value is null the form keeps whatever SelectedValue it held from a previous
			// edit.
			if ( value != null)
			{
				ui.SelectedValue = ((CoreFPC) value).Value;
			}

			ui.FPCDefName = prop.Name;
			ui.ColumnList = prop.ColumnList;
			ui.XML = prop.XML;

			// Only OK produces a new CoreFPC; any other result returns the original value.
			if ( edSvc.ShowDialog( ui) == DialogResult.OK)
			{
				return new CoreFPC( ui.SelectedValue);
			}

			return value;
		}
	}	

	/// <summary>
	/// Converts type between IRM.CoreFPC and System.String
	/// used for designer property serialization
	/// </summary>
	internal class CoreFPCConverter : TypeConverter 
	{
		public override bool CanConvertFrom( ITypeDescriptorContext context, Type destType)
		{
			if ( destType == typeof( string))
				return true;
			return base.CanConvertFrom( context, destType);
		}

		/// <summary>
		/// InstanceDescriptor lets the designer write constructor code, and string lets the
		/// property grid show the value.
		/// </summary>
		public override bool CanConvertTo( ITypeDescriptorContext context, Type destType)
		{
			if ( (destType == typeof( InstanceDescriptor)) ||
				 (destType == typeof( string)))
				return true;
			return base.CanConvertTo( context, destType);
		}

		public override object ConvertFrom( ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if ( value is string)
			{
				return new CoreFPC( (string) value);
			}
			return base.ConvertFrom( context, culture, value);
		}

		/// <summary>
		/// value is cast to CoreFPC for both handled targets; for example CoreFPC("X") becomes an
		/// InstanceDescriptor of CoreFPC(string) with argument "X", which the designer emits as new
		/// CoreFPC("X").
		/// </summary>
		public override object ConvertTo( ITypeDescriptorContext context, CultureInfo culture, object value, Type destType)
		{
			if ( destType == typeof( InstanceDescriptor) )
			{
				ConstructorInfo custMethodInfo = typeof( CoreFPC).GetConstructor( new Type []{ typeof(string)});
				object [] arguments = { ((CoreFPC) value).Value};
				return new InstanceDescriptor( custMethodInfo, arguments);
			}

			if ( destType == typeof( string))
			{
				return ((CoreFPC) value).Value;
			}

			return base.ConvertTo( context, culture, value, destType);
		}
	}
}
