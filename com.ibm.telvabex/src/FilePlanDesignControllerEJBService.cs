/*
 * Client for a remote SOAP service over HTTP, with one public method per remote operation; the
 * operations exchange XML strings, long ids and one bool with the service. The constructor sets
 * the endpoint URL and builds an IRMHeader that carries the given serviceId. Every operation
 * method is marked to send that header field as an inbound SOAP header, so each request carries
 * whatever serviceId the field holds at call time. Each method packs its arguments into an object
 * array and calls the inherited Invoke with the remote operation name. When the operation has a
 * result, the method casts the first reply element to its return type.
 */
namespace com.ibm.telvabex {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;


    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these members. DesignerCategory("code")
    /// opens the class in the code editor rather than a designer. WebServiceBinding names the SOAP
    /// binding and namespace the methods belong to.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="FilePlanDesignControllerEJBSoapBinding", Namespace="http://ibm.com")]
    public class FilePlanDesignControllerEJBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Shared by every call on this instance. The SoapHeader attributes below name this field,
        /// so its current value is serialized into each request header. Replacing it or changing
        /// its serviceId affects all later calls.
        /// </summary>
        public IRMHeader irmHeader;
        
        /// <summary>
        /// Url must be set before any operation runs, since Invoke posts to it. The header is
        /// created here so it is non-null from the first call onward.
        /// </summary>
        public FilePlanDesignControllerEJBService(string serviceId, string url) {
            this.Url = url;
            this.irmHeader = new IRMHeader();
            this.irmHeader.serviceId = serviceId;
        }
        
                [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getFilePlanViewList(bool onlyRootNavigation) {
            // Invoke maps the array to this method's parameters by position. It returns the reply
            // values with the return value at index 0. A SOAP fault surfaces as a SoapException
            // and a transport failure as a WebException rather than as a result.
            object[] results = this.Invoke("getFilePlanViewList", new object[] {
                        onlyRootNavigation});
            return ((string)(results[0]));
        }
        
                /// <summary>
                /// The two attributes are listed in the opposite order here; attribute order has no
                /// effect on the call.
                /// </summary>
                [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getFilePlanViewByID(long filePlanViewID) {
            object[] results = this.Invoke("getFilePlanViewByID", new object[] {
                        filePlanViewID});
            return ((string)(results[0]));
        }
        
                [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public long addFilePlanView(string filePlanViewXML) {
            // The XML is passed on as a plain string, unparsed here. The result is unboxed from
            // results[0], so a null there throws rather than yielding zero.
            object[] results = this.Invoke("addFilePlanView", new object[] {
                        filePlanViewXML});
            return ((long)(results[0]));
        }
        
                [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void updateFilePlanView(long filePlanViewId, string filePlanViewXML) {
            // Invoke still reads the reply, but this method discards it. Only a fault or transport
            // error reaches the caller.
            object[] results = this.Invoke("updateFilePlanView", new object[] {
                        filePlanViewId,
                        filePlanViewXML});
        }
        
                [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void deleteFilePlanView(long filePlanViewId) {
            // Same shape as the other void calls: one long part sent, and the reply ignored.
            object[] results = this.Invoke("deleteFilePlanView", new object[] {
                        filePlanViewId});
        }
        
                [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public long addRelationshipDefinition(string relationshipDefinitionXML) {
            // The long result is unboxed from results[0] in the same way as addFilePlanView.
            object[] results = this.Invoke("addRelationshipDefinition", new object[] {
                        relationshipDefinitionXML});
            return ((long)(results[0]));
        }
        
                [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void deleteRelationshipDefinition(long relationshipDefinitionID) {
            object[] results = this.Invoke("deleteRelationshipDefinition", new object[] {
                        relationshipDefinitionID});
        }
        
                [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void updateRelationshipDefinition(long relationshipDefinitionID, string relationshipDefinitionXML) {
            // Arguments go in parameter order, the id first and then the XML, to match this
            // method's signature.
            object[] results = this.Invoke("updateRelationshipDefinition", new object[] {
                        relationshipDefinitionID,
                        relationshipDefinitionXML});
        }
        
                [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getRelationshipDefinitionList() {
            // The operation takes no parameters, so the argument array is empty.
            object[] results = this.Invoke("getRelationshipDefinitionList", new object[0]);
            return ((string)(results[0]));
        }
        
                [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getRelationshipDefinitionByID(long relationshipDefinitionID) {
            // A null results[0] yields a null string here, because casting null to string does not
            // throw.
            object[] results = this.Invoke("getRelationshipDefinitionByID", new object[] {
                        relationshipDefinitionID});
            return ((string)(results[0]));
        }
        
                [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getRelationshipDefinitionListByFPViewID(long filePlanViewID) {
            object[] results = this.Invoke("getRelationshipDefinitionListByFPViewID", new object[] {
                        filePlanViewID});
            return ((string)(results[0]));
        }
        
                [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getAllowedComponentDefinitionSourceList(long definitionId, long viewId) {
            // Both ids are sent as separate long parts, definitionId then viewId. The target-list
            // call below uses the same shape.
            object[] results = this.Invoke("getAllowedComponentDefinitionSourceList", new object[] {
                        definitionId,
                        viewId});
            return ((string)(results[0]));
        }
        
                [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getAllowedComponentDefinitionTargetList(long definitionId, long viewId) {
            object[] results = this.Invoke("getAllowedComponentDefinitionTargetList", new object[] {
                        definitionId,
                        viewId});
            return ((string)(results[0]));
        }
        
                [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getFilePlanViewByName(string filePlanViewName) {
            // Looks up by a name string rather than a long id. The reply string is returned
            // unchanged.
            object[] results = this.Invoke("getFilePlanViewByName", new object[] {
                        filePlanViewName});
            return ((string)(results[0]));
        }
    }


}
