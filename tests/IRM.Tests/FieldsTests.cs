/*
 * Checks IRMField and IRMFields on hand-written Fields XML, with no server involved. Field parses
 * one element into an IRMField; the tests read ValueAsObject, Value, Type and Caption to see how
 * the element's attributes choose the conversion. A whole document loaded into IRMFields shows
 * which fields are counted, where the component IDs are read from, and what getXMLForAdd keeps.
 */
using System;
using System.Xml;
using Xunit;

namespace IRM.Tests
{
    /// <summary>
    /// The Fields documents that the library reads and writes.
    /// </summary>
    public class FieldsTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so Stand.Ready runs before each one.
        /// </summary>
        public FieldsTests()
        {
            Stand.Ready();
        }

        /// <summary>
        /// Wraps the document element of the parsed text in an IRMField.
        /// </summary>
        static IRMField Field(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            return new IRMField(doc.DocumentElement);
        }

        [Fact]
        public void ValuesFollowTheDataType()
        {
            // The typed value follows the FlPlnCmpntAttrDefDatTyp attribute, not the look of the
            // content.
            Assert.Equal(false, Field("<Field FlPlnCmpntAttrDefColNm='X' FlPlnCmpntAttrDefDatTyp='1'>FALSE</Field>").ValueAsObject);
            Assert.Equal(true, Field("<Field FlPlnCmpntAttrDefColNm='X' FlPlnCmpntAttrDefDatTyp='1'>no</Field>").ValueAsObject);
            Assert.Equal(42, Field("<Field FlPlnCmpntAttrDefColNm='X' FlPlnCmpntAttrDefDatTyp='5'>42</Field>").ValueAsObject);
            Assert.Equal(new DateTime(2026, 5, 1), Field("<Field FlPlnCmpntAttrDefColNm='X' FlPlnCmpntAttrDefDatTyp='3'>2026-05-01</Field>").ValueAsObject);
            Assert.Equal(2.5m, Field("<Field FlPlnCmpntAttrDefColNm='X' FlPlnCmpntAttrDefDatTyp='4'>2.5</Field>").ValueAsObject);
            // Empty content gives null rather than a default value.
            Assert.Null(Field("<Field FlPlnCmpntAttrDefColNm='X' FlPlnCmpntAttrDefDatTyp='6'></Field>").ValueAsObject);
            // Type names the CLR type even when the element has no content.
            Assert.Equal("System.Int64", Field("<Field FlPlnCmpntAttrDefColNm='X' FlPlnCmpntAttrDefDatTyp='5' />").Type);
        }

        [Fact]
        public void ValuesFollowTheControlType()
        {
            Assert.Equal("a, b", Field("<Field FlPlnCmpntAttrDefColNm='Keywords' MultiValuedFlg='1'><v>a</v><v>b</v></Field>").Value);
            // For a list field, Value is the code of the item marked Selected, not its ID.
            Assert.Equal("GDA-34", Field("<Field FlPlnCmpntAttrDefColNm='DsplAthrtyID'><List><Item DsplAthrtyID='1' DsplAthrtyCd='GDA-21' /><Item DsplAthrtyID='2' DsplAthrtyCd='GDA-34' Selected='1' /></List></Field>").Value);
            // When no item is marked Selected, Value is empty.
            Assert.Equal("", Field("<Field FlPlnCmpntAttrDefColNm='Status' ControlType='9'><List><Item PckLstEntVal='Active' /></List></Field>").Value);
            // With this mask, Value returns the inner markup unchanged.
            Assert.Equal("<b>x</b>", Field("<Field FlPlnCmpntAttrDefColNm='Summary' AttrCntrlMsk='128'><b>x</b></Field>").Value);
            IRMField keywords = Field("<Field FlPlnCmpntAttrDefColNm='Keywords' MultiValuedFlg='1'><v>Tax</v></Field>");
            // Setting Value with v markup replaces the entries, and reading it back joins them
            // again.
            keywords.Value = "<v>Tax</v><v>Audit</v>";
            Assert.Equal("Tax, Audit", keywords.Value);
            // Mandatory adds "* " to the caption; ReadOnly, as on the next line, suppresses it.
            Assert.Equal("* Name", Field("<Field FlPlnCmpntAttrDefColNm='FlPlnCmpntNm' Caption='Name' Mandatory='1' />").Caption);
            Assert.Equal("Code", Field("<Field FlPlnCmpntAttrDefColNm='FlPlnCmpntCode' Caption='Code' Mandatory='1' ReadOnly='1' />").Caption);
        }

        [Fact]
        public void FieldsHoldOptionsApartAndAddOnlyActiveFields()
        {
            IRMFields fields = new IRMFields("<Fields>"
                + "<Field FlPlnCmpntAttrDefColNm='FlPlnCmpntID' FlPlnCmpntDefID='1'>7</Field>"
                + "<Field FlPlnCmpntAttrDefColNm='Profile_Options' FlPlnCmpntDefID='1' />"
                + "<Field FlPlnCmpntAttrDefColNm='FlPlnCmpntNm' Caption='Name' FlPlnCmpntDefID='1'>Tax</Field>"
                + "<Field FlPlnCmpntAttrDefColNm='Default_Options' FlPlnCmpntDefID='1' />"
                + "<Field FlPlnCmpntAttrDefColNm='SecClsID' FlPlnCmpntDefID='1'>3</Field></Fields>");
            // The two options fields are not counted: five elements give three fields.
            Assert.Equal(3, fields.FieldsCount);
            // The component ID is read from that field's content, while the definition ID comes
            // from the FlPlnCmpntDefID attribute.
            Assert.Equal(7, fields.FlPlnCmpntID);
            Assert.Equal(1, fields.FlPlnCmpntDefID);
            // SecClsID is made inactive here and FlPlnCmpntID on the next line, so only the name
            // remains for the add document.
            fields.inactivateSecurityFields();
            fields.setActiveStateByFlPlnCmpntAttrDefColNm("FlPlnCmpntID", false);
            // The add document keeps only active fields, each reduced to its column-name attribute
            // and content.
            Assert.Equal("<Fields><Field FlPlnCmpntAttrDefColNm=\"FlPlnCmpntNm\">Tax</Field></Fields>", fields.getXMLForAdd());
            // The options fields cannot be reached by name, and the lookup throws a plain
            // Exception.
            Assert.Throws<Exception>(() => fields.getFieldByFlPlnCmpntAttrDefColNm("Profile_Options"));
        }
    }
}
