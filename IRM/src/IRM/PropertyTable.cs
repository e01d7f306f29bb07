/*
 * Shows an open set of named values in a Windows Forms PropertyGrid. PropertyTable keeps the
 * values in a Hashtable keyed by property name, and keeps the PropertySpec list that says which
 * properties exist. Because it implements ICustomTypeDescriptor, each time the grid asks for
 * properties GetProperties builds a fresh PropertySpecDescriptor for each spec, so specs added
 * later show on the next call. The descriptors read from and write to the table by spec name.
 * PropertyGridComboConverter finds the spec behind a grid row by its name and offers the keys of
 * that spec's ValueList as the drop-down.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;

namespace IRM
{
	/// <summary>
	/// Describes one property that a PropertyTable shows in the PropertyGrid.
	/// </summary>
	public class PropertySpec
	{
		private string name;
		/// <summary>
		/// Holds the assembly-qualified name when built from a Type; PropertySpecDescriptor
		/// resolves it with Type.GetType, which gives null for a name it cannot resolve.
		/// </summary>
		private string typeName;
		private string category;
		private string description;
		/// <summary>
		/// Shown by the descriptor whenever the table holds null or nothing for this name; it is
		/// never written into the table.
		/// </summary>
		private object defaultValue = null;
		private Type editor = null;
		private Type typeConverter = null;
		/// <summary>
		/// Added after the Category, Description, Editor and TypeConverter attributes; putting
		/// ReadOnlyAttribute.Yes here makes the grid row read-only.
		/// </summary>
		private Attribute[] attributes = null;

		private string strFlPlnCmpntAttrDefColNm = "";
		private string xml = "";
		private string[] columnList = null;
		/// <summary>
		/// Only its keys are read in this file, as the combo converter's drop-down; a null list
		/// makes that converter throw.
		/// </summary>
		private Hashtable valueList = null;
		/// <summary>
		/// When true, GetStandardValuesExclusive limits the row to the listed keys; when false,
		/// typed text is accepted too.
		/// </summary>
		private bool bValuesFixed = false;
		private bool bMandatory = false;

		public PropertySpec(string name, string typeName, string category, string description)
		{
			this.name = name;
			this.typeName = typeName;
			this.category = category;
			this.description = description;
		}

		/// <summary>
		/// Stores the assembly-qualified name so Type.GetType can find types from other assemblies;
		/// a null type throws NullReferenceException here.
		/// </summary>
		public PropertySpec(string name, Type type, string category, string description)
			: this(name, type.AssemblyQualifiedName, category, description)
		{
		}

		public PropertySpec(string name, Type type, string category, string description, object defaultValue, Type editor, Type typeConverter)
			: this(name, type, category, description)
		{
			this.defaultValue = defaultValue;
			this.editor = editor;
			this.typeConverter = typeConverter;
		}

		public string Name { get { return name;}}
		public string TypeName { get { return typeName;}}
		public string Category { get { return category;}}
		public string Description { get { return description;}}
		public object DefaultValue { get { return defaultValue;}}
		public Type Editor { get { return editor;}}
		public Type TypeConverter { get { return typeConverter;}}

		public Attribute[] Attributes
		{
			get { return attributes;}
			set { attributes = value;}
		}
		public string FlPlnCmpntAttrDefColNm
		{
			get { return strFlPlnCmpntAttrDefColNm;}
			set { strFlPlnCmpntAttrDefColNm = value;}
		}
		public string XML
		{
			get { return xml;}
			set { xml = value;}
		}
		public string[] ColumnList
		{
			get { return columnList;}
			set { columnList = value;}
		}
		public Hashtable ValueList
		{
			get { return valueList;}
			set { valueList = value;}
		}
		public bool ValuesFixed
		{
			get { return bValuesFixed;}
			set { bValuesFixed = value;}
		}
		public bool Mandatory
		{
			get { return bMandatory;}
			set { bMandatory = value;}
		}
	}

	/// <summary>
	/// The specs of a PropertyTable, in the order they were added.
	/// </summary>
	public class PropertySpecCollection : IEnumerable
	{
		/// <summary>
		/// Keeps insertion order, which is also the row order GetProperties gives; duplicate names
		/// are not refused.
		/// </summary>
		private ArrayList specs = new ArrayList();

		public PropertySpec this[int index]
		{
			get { return (PropertySpec) specs[index];}
		}

		public int Add(PropertySpec spec)
		{
			return specs.Add(spec);
		}

		/// <summary>
		/// Returns -1 when no spec has this name.
		/// </summary>
		public int IndexOf(string name)
		{
			// Linear, case-sensitive search that returns the first match, so with duplicate names
			// the later specs are never found by name.
			for (int i=0; i<specs.Count; i++)
			{
				if (((PropertySpec) specs[i]).Name == name)
					return i;
			}
			return -1;
		}

		public IEnumerator GetEnumerator()
		{
			return specs.GetEnumerator();
		}
	}

	/// <summary>
	/// A table of values by property name that the PropertyGrid shows as one property per spec.
	/// </summary>
	public class PropertyTable : ICustomTypeDescriptor
	{
		/// <summary>
		/// A missing name reads as null from the Hashtable, which the descriptor turns into the
		/// spec's DefaultValue.
		/// </summary>
		private Hashtable values = new Hashtable();
		private PropertySpecCollection properties = new PropertySpecCollection();

		public PropertySpecCollection Properties
		{
			get { return properties;}
		}

		public object this[string name]
		{
			get { return values[name];}
			set { values[name] = value;}
		}

		#region ICustomTypeDescriptor
		/// <summary>
		/// The true argument makes TypeDescriptor skip this class's own ICustomTypeDescriptor
		/// methods, which would otherwise call back into themselves without end.
		/// </summary>
		public AttributeCollection GetAttributes() { return TypeDescriptor.GetAttributes(this, true);}
		public string GetClassName() { return TypeDescriptor.GetClassName(this, true);}
		public string GetComponentName() { return TypeDescriptor.GetComponentName(this, true);}
		public TypeConverter GetConverter() { return TypeDescriptor.GetConverter(this, true);}
		public EventDescriptor GetDefaultEvent() { return TypeDescriptor.GetDefaultEvent(this, true);}
		/// <summary>
		/// Returns null, so no row is marked as the default property.
		/// </summary>
		public PropertyDescriptor GetDefaultProperty() { return null;}
		public object GetEditor(Type editorBaseType) { return TypeDescriptor.GetEditor(this, editorBaseType, true);}
		public EventDescriptorCollection GetEvents() { return TypeDescriptor.GetEvents(this, true);}
		public EventDescriptorCollection GetEvents(Attribute[] attributes) { return TypeDescriptor.GetEvents(this, attributes, true);}
		/// <summary>
		/// The attribute filter is ignored by the overload below: every spec becomes a row whatever
		/// attributes are passed.
		/// </summary>
		public PropertyDescriptorCollection GetProperties() { return GetProperties(new Attribute[0]);}
		/// <summary>
		/// Descriptor calls therefore get this table as their component, though the descriptors use
		/// their own table field.
		/// </summary>
		public object GetPropertyOwner(PropertyDescriptor pd) { return this;}

		/// <summary>
		/// For a spec with Editor and Attributes set, the row gets, in this order, Category,
		/// Description, EditorAttribute, then the spec's own attributes.
		/// </summary>
		public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
		{
			ArrayList props = new ArrayList();
			foreach (PropertySpec spec in properties)
			{
				ArrayList attrs = new ArrayList();
				attrs.Add(new CategoryAttribute(spec.Category));
				attrs.Add(new DescriptionAttribute(spec.Description));
				if (spec.Editor != null)
					attrs.Add(new EditorAttribute(spec.Editor, typeof(UITypeEditor)));
				if (spec.TypeConverter != null)
					attrs.Add(new TypeConverterAttribute(spec.TypeConverter));
				if (spec.Attributes != null)
					attrs.AddRange(spec.Attributes);
				props.Add(new PropertySpecDescriptor(spec, this, (Attribute[]) attrs.ToArray(typeof(Attribute))));
			}
			return new PropertyDescriptorCollection((PropertyDescriptor[]) props.ToArray(typeof(PropertyDescriptor)));
		}
		#endregion

		/// <summary>
		/// Reads and writes one spec's value in the table.
		/// </summary>
		private class PropertySpecDescriptor : PropertyDescriptor
		{
			private PropertySpec spec;
			private PropertyTable table;

			public PropertySpecDescriptor(PropertySpec spec, PropertyTable table, Attribute[] attrs)
				: base(spec.Name, attrs)
			{
				this.spec = spec;
				this.table = table;
			}

			public override Type ComponentType { get { return table.GetType();}}
			/// <summary>
			/// Read-only only when ReadOnlyAttribute.Yes is among the spec's own attributes, since
			/// nothing else adds one.
			/// </summary>
			public override bool IsReadOnly { get { return Attributes.Contains(ReadOnlyAttribute.Yes);}}
			/// <summary>
			/// Resolved on every call; an unresolvable TypeName gives null.
			/// </summary>
			public override Type PropertyType { get { return Type.GetType(spec.TypeName);}}
			/// <summary>
			/// Resetting is disabled and nothing is serialized, so the grid offers no Reset and
			/// shows no value as changed from its default.
			/// </summary>
			public override bool CanResetValue(object component) { return false;}
			public override void ResetValue(object component) {}
			public override bool ShouldSerializeValue(object component) { return false;}

			public override object GetValue(object component)
			{
				object value = table[spec.Name];
				// For example, a spec with DefaultValue "Open" and no entry in the table reads as
				// "Open"; after SetValue("Closed") it reads "Closed".
				return (value == null) ? spec.DefaultValue : value;
			}

			public override void SetValue(object component, object value)
			{
				table[spec.Name] = value;
				// Raises the handlers added through AddValueChanged after the table has the new
				// value.
				OnValueChanged(component, EventArgs.Empty);
			}
		}
	}

	/// <summary>
	/// Gives a PropertyGridCombo property its spec's ValueList as the drop-down, fixed for a drop
	/// list and open to typed text for a combo box; the table keeps the chosen text.
	/// </summary>
	public class PropertyGridComboConverter : StringConverter
	{
		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			// Needs GetSpec to find the spec, so this converter works only on rows of a
			// PropertyTable.
			return GetSpec(context).ValuesFixed;
		}

		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			// Only the keys are offered, sorted with the default comparer, so a Hashtable mixing
			// key types that cannot be compared throws here.
			ArrayList values = new ArrayList(GetSpec(context).ValueList.Keys);
			values.Sort();
			return new StandardValuesCollection(values);
		}

		private PropertySpec GetSpec(ITypeDescriptorContext context)
		{
			PropertyTable table = (PropertyTable) context.Instance;
			// IndexOf gives -1 for an unknown name, and the collection indexer then throws
			// ArgumentOutOfRangeException.
			return table.Properties[table.Properties.IndexOf(context.PropertyDescriptor.Name)];
		}
	}
}
