/*
 * Parses a field-list XML string into IRMField wrappers over the root's direct Field children,
 * kept in document order. While loading, it takes the definition ID from the first field that has
 * one, the component ID from a non-empty FlPlnCmpntID field and the definition name from the last
 * Field element. It also hides RowVrsn and sets Profile_Options and Default_Options apart from the
 * list. Lookups and setters then walk the list by column name, and getXMLForAdd rebuilds a Fields
 * document from the active fields.
 */
using System;
using System.Xml;
using System.Collections;

namespace IRM
{
	public class IRMFields
	{
		/// <summary>
		/// The wrappers share this document's elements, so setting a field's Value changes this
		/// document.
		/// </summary>
		private XmlElement m_root;
		private ArrayList m_fields;

		/// <summary>
		/// Cache for MaxCaption, where a length of 0 means it has not yet been computed.
		/// </summary>
		private int m_nMaxCaptionLength = 0;
		private int m_nMaxCaptionIndex = 0;

		private long m_nFlPlnCmpntDefID = 0;

		private long m_FlPlnCmpntID = 0;

        private string m_FlPlnCmpntDefNm = "";


        /// <summary>
        /// Kept out of m_fields, so lookups, counts and getXMLForAdd skip them; null if the XML has
        /// no such field.
        /// </summary>
        private IRMField m_Profile_Options = null;
        private IRMField m_Default_Options = null;

		public IRMFields(String xml)
		{
			m_fields = new ArrayList();

			XmlDocument doc = new XmlDocument();
			// Malformed text makes LoadXml throw XmlException before any field is built.
			doc.LoadXml(xml);
			m_root = doc.DocumentElement;

			// we could also do this with this.m_root.ChildNodes
			string xpath = "./Field";
			XmlNodeList nodeList = m_root.SelectNodes(xpath);
			for (int i=0; i<nodeList.Count; i++)
			{
				IRMField field = new IRMField((XmlElement)nodeList.Item(i));
				#region build/add groups to return list
				if (m_nFlPlnCmpntDefID == 0)
				{
					m_nFlPlnCmpntDefID = field.FlPlnCmpntDefID;
				}
                
				// A later non-empty FlPlnCmpntID field replaces an earlier one; Convert.ToInt64
				// throws on non-numeric text.
				if (field.FlPlnCmpntAttrDefColNm == "FlPlnCmpntID" && field.Value.Length > 0)
				{
					m_FlPlnCmpntID = Convert.ToInt64(field.Value);
				}

                // Overwritten on every pass, including for option fields, so the last Field
                // element's name is kept.
                m_FlPlnCmpntDefNm = field.FlPlnCmpntDefNm;

				if (field.FlPlnCmpntAttrDefColNm == "RowVrsn")
				{
					// Hidden but still active, so getXMLForAdd still includes it.
					field.isVisible = false;
				}

                if (field.FlPlnCmpntAttrDefColNm == "Profile_Options")
                {
                    m_Profile_Options = field;
                }
                else if (field.FlPlnCmpntAttrDefColNm == "Default_Options")
                {
                    m_Default_Options = field;
                }
                else
                {
                    m_fields.Add(field);
                }

				#endregion
			}

		}

		public long FlPlnCmpntID
		{
			get { return m_FlPlnCmpntID; }
		}
		
		public long FlPlnCmpntDefID
		{
			get { return m_nFlPlnCmpntDefID; }
		}

        public string FlPlnCmpntDefNm
        {
            get { return m_FlPlnCmpntDefNm; }
            set 
            { 
                m_FlPlnCmpntDefNm = value; 
                // Pushes the name into each listed field as an override of its attribute; the two
                // option fields are not updated.
                for (int i = 0; i < m_fields.Count; ++i)
                {
                    ((IRMField)m_fields[i]).FlPlnCmpntDefNm = value;
                }
            }
        }

		public int FieldsCount
		{
			get { return m_fields.Count; }
		}

		public int DisplayCount
		{
			get 
			{ 
				int nCount = 0;
				for (int i=0; i<m_fields.Count; i++)
				{
					IRMField field = (IRMField)m_fields[i];
					if (field.isVisible)
					{
						nCount ++;
					}
				}
				return nCount; 
			}
		}
		
		/// <summary>
		/// An index outside the list makes ArrayList throw ArgumentOutOfRangeException.
		/// </summary>
		public IRMField getField(int index)
		{
			return (IRMField)m_fields[index];
		}
		
		public IRMField getFieldByFlPlnCmpntAttrDefColNm(string strFlPlnCmpntAttrDefColNm)
		{
			for (int i=0; i<m_fields.Count; i++)
			{
				IRMField field = (IRMField)m_fields[i];
				if (strFlPlnCmpntAttrDefColNm == field.FlPlnCmpntAttrDefColNm)
				{
					// The first match wins; no match throws a plain Exception rather than
					// returning null.
					return field;
				}
			}
			throw new Exception("Could not find Field: " + strFlPlnCmpntAttrDefColNm);
		}

        public bool setFieldByFlPlnCmpntAttrDefColNm(string strFlPlnCmpntAttrDefColNm, string val)
		{
			for (int i=0; i<m_fields.Count; i++)
			{
				IRMField field = (IRMField)m_fields[i];
				if (strFlPlnCmpntAttrDefColNm == field.FlPlnCmpntAttrDefColNm)
				{
					field.Value = val;
					// Only the first match is set; the method never returns false, because a
					// missing column throws instead.
					return true;
				}
			}
 
			throw new Exception("Could not find Field: " + strFlPlnCmpntAttrDefColNm);
		}

		public void setVisabilityByFlPlnCmpntAttrDefColNm(string strFlPlnCmpntAttrDefColNm, bool makeVisable)
		{
			for (int i=0; i<m_fields.Count; i++)
			{
				IRMField field = (IRMField)m_fields[i];
				if (strFlPlnCmpntAttrDefColNm == field.FlPlnCmpntAttrDefColNm)
				{
					// Every matching field is changed, and no match changes nothing without any
					// error.
					field.isVisible=makeVisable;
				}
			}
		}

		public void hideSecurityFields()
		{
			// Only hides these fields, which stay active and still appear in getXMLForAdd;
			// inactivateSecurityFields is what drops them from it.
			setVisabilityByFlPlnCmpntAttrDefColNm("SecClsID", false);
			setVisabilityByFlPlnCmpntAttrDefColNm("SecClsCommonOwnerID", false);
			setVisabilityByFlPlnCmpntAttrDefColNm("SecClsInfo", false);
		}

		public void setActiveStateByFlPlnCmpntAttrDefColNm(string strFlPlnCmpntAttrDefColNm, bool active)
		{
			for (int i=0; i<m_fields.Count; i++)
			{
				IRMField field = (IRMField)m_fields[i];
				if (strFlPlnCmpntAttrDefColNm == field.FlPlnCmpntAttrDefColNm)
				{
					field.IsActive=active;
				}
			}
		}

		public void inactivateSecurityFields()
		{
			setActiveStateByFlPlnCmpntAttrDefColNm("SecClsID", false);
			setActiveStateByFlPlnCmpntAttrDefColNm("SecClsCommonOwnerID", false);
			setActiveStateByFlPlnCmpntAttrDefColNm("SecClsInfo", false);
		}

		public string getXMLForAdd()
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml("<Fields/>");
			XmlElement root = doc.DocumentElement;

			for (int i=0; i<m_fields.Count; i++)
			{
				IRMField field = (IRMField)m_fields[i];
				if (field.IsActive)
				{
					// The clone is owned by the field's document, so it must be imported before it
					// can join this one; each clone keeps only its column-name attribute plus its
					// children.
					root.AppendChild(doc.ImportNode(field.getFieldForAdd(), true));
				}
			}

			return root.OuterXml;
		}

		public string MaxCaption
		{
			get {
				// The first longest caption wins ties, and captions include any mandatory marker;
				// if every caption is empty, the scan repeats on each read.
				if (m_nMaxCaptionLength == 0)
				{
					for (int i=0; i<m_fields.Count; i++)
					{
						IRMField field = (IRMField)m_fields[i];
						int len = field.Caption.Length;
						if (len > m_nMaxCaptionLength)
						{
							m_nMaxCaptionLength = len;
							m_nMaxCaptionIndex = i;
						}
					}
				}
				// Needs at least one field, since index 0 is read even when no caption is longer.
				return ((IRMField)m_fields[this.m_nMaxCaptionIndex]).Caption;
			}
		}
	}
}
