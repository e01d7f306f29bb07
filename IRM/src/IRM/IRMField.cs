/*
 * Wraps one Field XML element and reads its metadata from the element's attributes on demand,
 * mostly through getVal, which turns a missing or empty attribute into a default the caller
 * supplies. The element is held by reference, so the Value setter changes the document the element
 * belongs to. Value's getter picks one of four readings, chosen by the control mask, control type,
 * column name and multi-value flag: inner markup, the selected list item, the v children joined
 * with commas, or plain text. ValueAsObject and Type map the data-type code to runtime values and
 * type names. Caption and the column name are cached on first read.
 */
using System;
using System.Xml;
using System.Collections;
using System.ComponentModel;

using com.ibm.telvabex;

namespace IRM
{
	public class IRMField
	{
		/// <summary>
		/// The wrapped element: every getter reads it, and the Value setter changes it in place.
		/// </summary>
		private XmlElement m_field;
		/// <summary>
		/// Null until Caption is first read; after that the cached text, including any mandatory
		/// marker, is returned without reading the attributes again.
		/// </summary>
		private string m_strCaption			= null;
		private string m_strFlPlnCmpntAttrDefColNm	= null;
		/// <summary>
		/// Override for FlPlnCmpntDefNm; while it is empty, the attribute value is used instead.
		/// </summary>
		private string m_FlPlnCmpntDefNm            = "";
		/// <summary>
		/// Held in memory only and never written to the element; IRMFields counts isVisible in
		/// DisplayCount and uses IsActive to choose what getXMLForAdd emits.
		/// </summary>
		bool m_bVisible                             = true;
		bool m_bIsActive                            = true;

		/// <summary>
		/// Creating an IRMField with an XmlElement
		/// </summary>
		/// <param name="field">An xml element containing
		/// attr defn information</param>
		public IRMField(XmlElement field)
		{
			m_field = field;
		}

        public IRMConstants.ProfileControlType ControlType
        {
            get 
            { 
                // Missing or empty ControlType attribute falls back to SINGLELINE.
                string sDefault = Convert.ToString((int) IRMConstants.ProfileControlType.SINGLELINE);
                // Convert.ToInt32 throws FormatException when the attribute holds non-numeric
                // text.
                return (IRMConstants.ProfileControlType) Convert.ToInt32(getVal("ControlType", sDefault));
            }
        } 
        /// <summary>
        /// Makes the field show as its column name wherever it is converted to text.
        /// </summary>
        public override string ToString()
        {
            return FlPlnCmpntAttrDefColNm;
        }

		public string FlPlnCmpntAttrDefColNm 
		{
			get 
			{
				if (null == m_strFlPlnCmpntAttrDefColNm)
				{
					// Read directly rather than through getVal, so a missing attribute throws
					// NullReferenceException instead of falling back to a default.
					m_strFlPlnCmpntAttrDefColNm = m_field.Attributes.GetNamedItem("FlPlnCmpntAttrDefColNm").Value; 
				}

				return m_strFlPlnCmpntAttrDefColNm; 
			}
		}

        public int FlPlnCmpntDefID
        {
            get 
            {
                // Missing or empty gives 0; IRMFields keeps the first nonzero value it meets
                // across its fields.
                return Convert.ToInt32(getVal("FlPlnCmpntDefID", "0")); 
            }
        }


        public string FlPlnCmpntDefNm
        {
            get 
            {
                // A name assigned through the setter wins over the attribute; assigning an empty
                // string goes back to reading the attribute.
                if (m_FlPlnCmpntDefNm.Length > 0)
                {
                    return m_FlPlnCmpntDefNm;
                }
                return getVal("FlPlnCmpntDefNm", ""); 
            }

            set { m_FlPlnCmpntDefNm = value; }
        }

		public IRMConstants.AttributeDataTypes FlPlnCmpntAttrDefDatTyp 
		{
			get 
			{ 
				string sDefault = Convert.ToString((int) IRMConstants.AttributeDataTypes.STRING);
				return (IRMConstants.AttributeDataTypes) Convert.ToInt32(
					getVal("FlPlnCmpntAttrDefDatTyp", sDefault)); 
			}
		} 

		public string Type
		{
			get 
			{
				// DATE and DATETIME both give System.DateTime, and DOUBLE gives System.Decimal;
				// any other code, STRING included, gives System.String.
				switch(FlPlnCmpntAttrDefDatTyp)
				{
					case IRMConstants.AttributeDataTypes.BOOLEAN:		
						return "System.Boolean";
					case IRMConstants.AttributeDataTypes.INTEGER:
						return "System.Int64";
					case IRMConstants.AttributeDataTypes.DATETIME:
						return "System.DateTime";
					case IRMConstants.AttributeDataTypes.DATE:
						return "System.DateTime";
					case IRMConstants.AttributeDataTypes.DOUBLE:
						return "System.Decimal";
					default:
						return "System.String";
				}
			}
		}

		public object ValueAsObject
		{
			get 
			{ 
				string val = Value;
				// An empty Value yields null whatever the type, so an unset field never reaches a
				// conversion; a type code that matches no case also ends at null.
				if (val.Length > 0)
				{
					switch(FlPlnCmpntAttrDefDatTyp)
					{
						case IRMConstants.AttributeDataTypes.STRING:		
							return val;
						case IRMConstants.AttributeDataTypes.BOOLEAN:
							// Only "0" and a case-insensitive "false" give false; any other
							// non-empty text, such as "1" or "yes", gives true.
							return (val == "0" || val.ToUpper() == "FALSE")?false:true;
						case IRMConstants.AttributeDataTypes.INTEGER:
							// Converted to Int32 here; non-numeric text throws FormatException.
							return Convert.ToInt32(val);
						case IRMConstants.AttributeDataTypes.DATETIME:
							return Convert.ToDateTime(val);
						case IRMConstants.AttributeDataTypes.DATE:
							return Convert.ToDateTime(val);
						case IRMConstants.AttributeDataTypes.DOUBLE:
							return Convert.ToDecimal(val);
					}
				}
				return null;
			}
		}

		public int AttrCntrlMsk
		{
			get { return Convert.ToInt32(getVal("AttrCntrlMsk", "0")); }
		}
		public string Caption
		{
			get 
			{ 
				if (null == m_strCaption )
				{
					m_strCaption = getVal("Caption", "");
                    // The marker is added only to editable mandatory fields, using the
                    // PropertyGrid.Format.MandatoryField setting or "* {0}", so a mandatory field
                    // captioned "Title" shows as "* Title".
                    if (Mandatory && (!ReadOnly))
                    {
                        m_strCaption = String.Format(Config.GetValue("PropertyGrid.Format.MandatoryField", "* {0}"), m_strCaption);
                    }
				}
				return m_strCaption; 
			}
		}

		public bool FldLvlAccess
		{
			// Unlike the other flags, this one defaults to true, and only an explicit "0" turns it
			// off.
			get { return getVal("FldLvlAccess", "1") != "0"; }
		}

		public bool Mandatory
		{
			// Any value other than "0", not only "1", reads as true.
			get { return getVal("Mandatory", "0") != "0"; }
		}

		public bool MultiValuedFlg
		{
			get { return getVal("MultiValuedFlg", "0") != "0"; }
		}

		public bool ReadOnly
		{
			get { return getVal("ReadOnly", "0") != "0"; }
		}

		public bool IsPersonalPickList
		{
			get { return getVal("IsPersonalPickList", "0") != "0"; }
		}

		public int DatTypMaxLngth
		{
			get { return Convert.ToInt32(getVal("DatTypMaxLngth", "0")); }
		}

		public int PckLstID
		{
			get { return Convert.ToInt32(getVal("PckLstID", "0")); }
		}

		public XmlElement getFieldForAdd()
		{
			// Clone copies the element deeply, so removing attributes from the copy leaves m_field
			// intact.
			XmlElement e = (XmlElement)m_field.Clone();
			XmlAttributeCollection attColl = e.Attributes;

			// This removes all attributes except FlPlnCmpntAttrDefColNm
			for (int itrAttr = attColl.Count - 1; itrAttr > -1; itrAttr--)
			{
				// Walking from the last index down keeps the remaining indexes valid as attributes
				// are removed; child nodes are kept, so the value travels with the column name.
				if (attColl.Item(itrAttr).Name != "FlPlnCmpntAttrDefColNm")
				{
					e.RemoveAttribute(attColl.Item(itrAttr).Name);
				}
			}
			return e;
		}


		public string[] FlPlnCmpntDefColList
		{
			get
			{
				// Value reads index 1 of this array on the selected item; CustodianID gives an
				// empty array and other columns give null, but Value only indexes it for the
				// combo-box, drop-list and four named columns handled here.
				if ( ControlType == IRMConstants.ProfileControlType.COMBOBOX
					|| ControlType == IRMConstants.ProfileControlType.DROPLIST)
				{
					string[] s = new string[2];
					s[0] = "PckLstEntVal";
                    s[1] = "PckLstEntVal";
					return s;
				}
				else if (this.FlPlnCmpntAttrDefColNm == "DsplAthrtyID")
				{
					string[] s = new string[2];
					s[0] = "DsplAthrtyID";
					s[1] = "DsplAthrtyCd";
					return s;
				}
				else if (this.FlPlnCmpntAttrDefColNm == "RecHsID")
				{
					string[] s = new string[5];
					s[0] = "RecHsID";
					s[1] = "RecHsNm";
					s[2] = "RecHsSrvNm";
					s[3] = "RecHsSrvPt";
					s[4] = "RecHsJNDICntx";
					return s;
				}
				else if (this.FlPlnCmpntAttrDefColNm == "LfCclCdID")
				{
					string[] s = new string[3];
					s[0] = "LfCclCdID";
					s[1] = "LfCclCdNm";
                    s[2] = "DspTyp";
					return s;
				}
				else if (this.FlPlnCmpntAttrDefColNm == "LfCclPhsID")
				{
					string[] s = new string[3];
					s[0] = "LfCclPhsID";
					s[1] = "LfCclPhsNm";
					s[2] = "LfCclPhsOrd";
					return s;
				}
				else if (this.FlPlnCmpntAttrDefColNm == "CustodianID")
				{
					string[] s = new string[0];
					return s;
				}
				return null;
			}
		}
        
		public string Value
		{
			get 
			{
				// The checks run in order, so a virtual mask wins over the control type, and
				// list-style columns win over the multi-value flag.
				if (IRMAttrCntrlMsk.isVirtual(this.AttrCntrlMsk) )
				{
					return m_field.InnerXml;
				}
				else if ( ControlType == IRMConstants.ProfileControlType.COMBOBOX
					|| ControlType == IRMConstants.ProfileControlType.DROPLIST
					|| this.FlPlnCmpntAttrDefColNm == "DsplAthrtyID"
					|| this.FlPlnCmpntAttrDefColNm == "RecHsID"
					|| this.FlPlnCmpntAttrDefColNm == "LfCclCdID"
					|| this.FlPlnCmpntAttrDefColNm == "LfCclPhsID")
				{
					// Only the first Item with Selected='1' counts; its value comes from the
					// attribute named in FlPlnCmpntDefColList[1], for example DsplAthrtyCd for the
					// DsplAthrtyID column.
					XmlNode itemWithSelectedTrue = m_field.SelectSingleNode("List/Item[@Selected='1']");
					if (itemWithSelectedTrue != null)
					{
						return itemWithSelectedTrue.Attributes.GetNamedItem(FlPlnCmpntDefColList[1]).Value;
					}
					else
					{
						return "";
					}
				}
				else if (MultiValuedFlg)
				{
					string v = "";

					XmlDocument doc = new XmlDocument();
					// Copying the element into its own document makes the Field/v path resolve
					// from that root; v children with texts a and b give "a, b".
					doc.LoadXml(m_field.OuterXml);
					XmlNodeList nodes = doc.SelectNodes("Field/v");
					for (int i=0; i<nodes.Count; )
					{
						v += nodes[i].InnerText;
						// Advancing i here puts the separator only between items, never after the
						// last.
						if (++i < nodes.Count)
						{
							v += ", ";
						}
					}
					return v;
				}
				else
					return m_field.InnerText; 
			}
			// Assigning InnerText, as the last branch does, replaces every child node, so a
			// list-style field set this way loses its List items.
			set {

				// Virtual and multi-valued fields take the value as markup; the others as plain text.
				if (IRMAttrCntrlMsk.isVirtual(this.AttrCntrlMsk) )
				{
					m_field.InnerXml = value;
				}
				else if (MultiValuedFlg)
				{
					m_field.InnerXml = value;
				}
				else
					m_field.InnerText = value;
				
			}
		}

		public bool isVisible
		{
			get {return m_bVisible;}
			set {m_bVisible = value;}
		}
        public bool IsActive
		{
			get {return m_bIsActive;}
			set {m_bIsActive = value;}
		}




		private string getVal(string attrName, string defaultVal)
		{
			// A missing attribute and an empty one both give defaultVal; any non-empty text is
			// returned as it is, untrimmed.
			XmlNode nVal = m_field.Attributes.GetNamedItem(attrName);
			if (nVal != null)
			{
				string val = nVal.Value;
				if (val.Length > 0)
					defaultVal = val;
			}
			return defaultVal;
		}

		/// <summary>
		/// Returns hashtable contained pick list information for this field
		/// </summary>
		/// <returns>Hashtable of [string]Value,[string]display value pairs</returns>
		public Hashtable ValueList
		{
			get
			{
				// A parse failure or an item without PckLstEntVal returns whatever was added
				// before it; a repeated PckLstEntVal is kept once.
				Hashtable retVal = null;
				try
				{
					// Assigned first inside the try, so callers get an empty table rather than
					// null when there are no items or the first item fails.
					retVal = new Hashtable();
					string name;
					string val;					
					
					XmlDocument doc = new XmlDocument();
					// Parsed into its own document so the Field/List/Item path resolves from the
					// root.
					doc.LoadXml(m_field.OuterXml);
					XmlNodeList itemNodes = doc.SelectNodes("Field/List/Item");
					foreach(XmlNode node in itemNodes)
					{
						name = node.Attributes.GetNamedItem("PckLstEntVal").Value;
						val = node.Attributes.GetNamedItem("PckLstEntVal").Value;
						retVal[name] = val;
					}
				}
				catch(Exception)
				{
				}
				return retVal;
			}
		}

		/// <summary>
		/// Returns the inner XML of this Field
		/// </summary>
		public string InnerXML
		{
			get { return m_field.InnerXml; } 
		}
	}
}
