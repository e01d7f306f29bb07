/*
 * Wraps a remote SOAP endpoint for attribute definitions and component definitions, turning each
 * remote operation into a synchronous call. Arguments go into an object array by position, Invoke
 * builds an RPC request in the service namespace and posts it to Url, and the first response part
 * is cast to string or long. Definitions travel as strings in both directions. The add operations
 * return a long, and the lookups by ID take one.
 */
namespace com.ibm.telvabex {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    

    /// <summary>
    /// The binding name and namespace set the SOAP binding these methods use by default. The other
    /// attributes only affect the debugger and the designer.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DefinitionControllerEJBSoapBinding", Namespace="http://ibm.com")]
    public class DefinitionControllerEJBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Every SoapHeader attribute below names this field by the string "irmHeader", so it must
        /// stay public and keep this name.
        /// </summary>
        public IRMHeader irmHeader;

        /// <summary>
        /// The serviceId given here goes in the header of every request from this instance. The
        /// endpoint can still be changed later by assigning Url.
        /// </summary>
        public DefinitionControllerEJBService(string serviceId, string url) {
            this.Url = url;
            this.irmHeader = new IRMHeader();
            this.irmHeader.serviceId = serviceId;
        }
       
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getAttributeDefinitionList() {
            // An empty array sends the request with no parameter parts, and the whole list comes
            // back as one string.
            object[] results = this.Invoke("getAttributeDefinitionList", new object[0]);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getAttributeDefinitionByID(long attributeDefID) {
            object[] results = this.Invoke("getAttributeDefinitionByID", new object[] {
                        attributeDefID});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getAttributeDefinitionByCompDefID(long componentDefinitionDefID) {
            // Each RPC request part is named after its C# parameter, so renaming
            // componentDefinitionDefID changes the message on the wire even though callers still
            // compile.
            object[] results = this.Invoke("getAttributeDefinitionByCompDefID", new object[] {
                        componentDefinitionDefID});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public long addAttributeDefinition(string str) {
            // The whole definition is sent as one string part, and the long reply is unboxed from
            // results[0]. A reply of any other type throws at the cast.
            object[] results = this.Invoke("addAttributeDefinition", new object[] {
                        str});
            return ((long)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void deleteAttributeDefinition(long attrDefID) {
            this.Invoke("deleteAttributeDefinition", new object[] {
                        attrDefID});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getComponentDefinitionById(long filePlanCompDefId) {
            object[] results = this.Invoke("getComponentDefinitionById", new object[] {
                        filePlanCompDefId});
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getComponentDefinitionList() {
            object[] results = this.Invoke("getComponentDefinitionList", new object[0]);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void deleteComponentDefinition(long definitionId) {
            // Nothing is returned, so a server-side failure reaches the caller only as a
            // SoapException thrown by Invoke.
            this.Invoke("deleteComponentDefinition", new object[] {
                        definitionId});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getComponentDefinitionByName(string definitionName) {
            object[] results = this.Invoke("getComponentDefinitionByName", new object[] {
                        definitionName});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void updateComponentDefinition(long definitionId, string definitionName) {
            // definitionId and definitionName are sent in that order. Only a name is passed here,
            // whereas updateAttributeDefinition sends a whole XML string.
            this.Invoke("updateComponentDefinition", new object[] {
                        definitionId,
                        definitionName});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void updateAttributeDefinition(long attrDefID, string strXML) {
            this.Invoke("updateAttributeDefinition", new object[] {
                        attrDefID,
                        strXML});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public long addComponentDefinition(string xml) {
            // Matches addAttributeDefinition: one string goes in, and a long unboxed from the
            // first response part comes out.
            object[] results = this.Invoke("addComponentDefinition", new object[] {
                        xml});
            return ((long)(results[0]));
        }
    }
}
