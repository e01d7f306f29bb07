namespace com.ibm.telvabex {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    /// <summary>
    /// The binding name differs from the other proxies, but the namespace is the same; each proxy
    /// class has its own Url and header.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DefinitionControllerEJBSoapBinding", Namespace="http://ibm.com")]
    public class DefinitionControllerEJBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// This header goes into every request, because each method names irmHeader in its
        /// SoapHeader attribute with direction In.
        /// </summary>
        public IRMHeader irmHeader;

        /// <summary>
        /// The url and serviceId are stored unchecked, so errors from bad values surface only on
        /// the first call.
        /// </summary>
        public DefinitionControllerEJBService(string serviceId, string url) {
            this.Url = url;
            this.irmHeader = new IRMHeader();
            this.irmHeader.serviceId = serviceId;
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getAttributeDefinitionList() {
            // No parameters are sent. The string reply, whatever its format, is passed back
            // without parsing.
            object[] results = this.Invoke("getAttributeDefinitionList", new object[0]);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getAttributeDefinitionByID(long attributeDefID) {
            object[] results = this.Invoke("getAttributeDefinitionByID", new object[] {
                        attributeDefID});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getAttributeDefinitionByCompDefID(long componentDefinitionDefID) {
            // The parameter is a long id that is sent as-is; the proxy does not check whether it
            // refers to anything.
            object[] results = this.Invoke("getAttributeDefinitionByCompDefID", new object[] {
                        componentDefinitionDefID});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public long addAttributeDefinition(string str) {
            // The definition arrives as a single string and is sent unparsed. The long returned is
            // cast from the first reply element and must deserialize as long.
            object[] results = this.Invoke("addAttributeDefinition", new object[] {
                        str});
            return ((long)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public void deleteAttributeDefinition(long attrDefID) {
            // Nothing is returned, and a failure on the service side shows up only as an exception
            // from Invoke.
            this.Invoke("deleteAttributeDefinition", new object[] {
                        attrDefID});
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getComponentDefinitionById(long filePlanCompDefId) {
            object[] results = this.Invoke("getComponentDefinitionById", new object[] {
                        filePlanCompDefId});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getComponentDefinitionList() {
            object[] results = this.Invoke("getComponentDefinitionList", new object[0]);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public void deleteComponentDefinition(long definitionId) {
            this.Invoke("deleteComponentDefinition", new object[] {
                        definitionId});
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getComponentDefinitionByName(string definitionName) {
            object[] results = this.Invoke("getComponentDefinitionByName", new object[] {
                        definitionName});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public void updateComponentDefinition(long definitionId, string definitionName) {
            // The arguments go in the order id then name, matching the signature positionally.
            this.Invoke("updateComponentDefinition", new object[] {
                        definitionId,
                        definitionName});
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public void updateAttributeDefinition(long attrDefID, string strXML) {
            // The XML string is sent untouched, and this proxy performs no schema or format check
            // on it.
            this.Invoke("updateAttributeDefinition", new object[] {
                        attrDefID,
                        strXML});
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public long addComponentDefinition(string xml) {
            // This mirrors addAttributeDefinition: it sends one XML string and returns the long
            // from the first reply element.
            object[] results = this.Invoke("addComponentDefinition", new object[] {
                        xml});
            return ((long)(results[0]));
        }
    }
}
