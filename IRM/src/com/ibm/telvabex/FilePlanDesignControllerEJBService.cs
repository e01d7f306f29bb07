/*
 * Provides two SOAP client proxies over HTTP: one for file plan view and relationship definition
 * operations, and one for import and export operations. Each public method packs its arguments
 * into an object array in declared order. It passes that array, with its own method name, to the
 * inherited Invoke. Invoke serializes an RPC-style request, posts it to Url and returns the
 * response values, and the method casts the first value to its declared return type. Each proxy
 * builds one IRMHeader in its constructor from the caller's serviceId and sends it as an input
 * SOAP header on every call.
 */
namespace com.ibm.telvabex {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    

    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these methods rather than into them, and
    /// DesignerCategory("code") makes the class open in code view instead of a designer.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="FilePlanDesignControllerEJBSoapBinding", Namespace="http://ibm.com")]
    public class FilePlanDesignControllerEJBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Every call on this instance reads this field because the SoapHeader attributes name it,
        /// so the serviceId it holds at call time is what gets sent. Editing or replacing it
        /// affects all later calls, and its name must stay equal to the string "irmHeader" in those
        /// attributes.
        /// </summary>
        public IRMHeader irmHeader;

        /// <summary>
        /// Url must be set before any call, since Invoke posts to it. Creating the header here
        /// means it already holds the given serviceId when the first method runs.
        /// </summary>
        public FilePlanDesignControllerEJBService(string serviceId, string url) {
            this.Url = url;
            this.irmHeader = new IRMHeader();
            this.irmHeader.serviceId = serviceId;
        }     
        
        /// <summary>
        /// The empty string is the SOAPAction. RPC style wraps request and response in elements
        /// named after the operation in the given namespace. Direction In means the header only
        /// goes out with the request and nothing is read back into irmHeader.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getFilePlanViewList(bool onlyRootNavigation) {
            // Invoke looks up this method's metadata by the string passed, so the string must
            // match the C# method name exactly; renaming one without the other breaks the call. A
            // SOAP fault from the server surfaces here as an exception, and the cast below never
            // runs.
            object[] results = this.Invoke("getFilePlanViewList", new object[] {
                        onlyRootNavigation});
            // results[0] is the operation's return value, already deserialized to the declared
            // return type, so this cast only narrows the object reference.
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getFilePlanViewByID(long filePlanViewID) {
            // The long id is sent as a number, and the returned string is handed back to the
            // caller without parsing.
            object[] results = this.Invoke("getFilePlanViewByID", new object[] {filePlanViewID});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public long addFilePlanView(string filePlanViewXML) {
            object[] results = this.Invoke("addFilePlanView", new object[] {filePlanViewXML});
            // Unboxes the id the server returns; it is a long like the ids that
            // updateFilePlanView, deleteFilePlanView and getFilePlanViewByID take.
            return ((long)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public void updateFilePlanView(long filePlanViewId, string filePlanViewXML) {
            // The array order must match the parameter order of this method, id first and then the
            // string. No result is read because the operation returns nothing, though a failure
            // still shows up as an exception.
            this.Invoke("updateFilePlanView", new object[] {
                        filePlanViewId,
                        filePlanViewXML});
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public void deleteFilePlanView(long filePlanViewId) {
            this.Invoke("deleteFilePlanView", new object[] {
                        filePlanViewId});
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public long addRelationshipDefinition(string relationshipDefinitionXML) {
            // Works like addFilePlanView: the string goes out as the single argument and the
            // server's long comes back unboxed.
            object[] results = this.Invoke("addRelationshipDefinition", new object[] {relationshipDefinitionXML});
            return ((long)(results[0]));
        }
        
              
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public void deleteRelationshipDefinition(long relationshipDefinitionID) {
            this.Invoke("deleteRelationshipDefinition", new object[] {relationshipDefinitionID});
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public void updateRelationshipDefinition(long relationshipDefinitionID, string relationshipDefinitionXML) {
            this.Invoke("updateRelationshipDefinition", new object[] {
                        relationshipDefinitionID,
                        relationshipDefinitionXML});
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getRelationshipDefinitionList() {
            // The operation takes no parameters, so an empty array is passed and the request
            // carries no parameter elements.
            object[] results = this.Invoke("getRelationshipDefinitionList", new object[0]);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getRelationshipDefinitionByID(long relationshipDefinitionID) {
            object[] results = this.Invoke("getRelationshipDefinitionByID", new object[] {relationshipDefinitionID});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getRelationshipDefinitionListByFPViewID(long filePlanViewID) {
            // Takes a view id of the same long kind used by the file plan view methods and returns
            // all matching definitions as one string.
            object[] results = this.Invoke("getRelationshipDefinitionListByFPViewID", new object[] {filePlanViewID});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getAllowedComponentDefinitionSourceList(long definitionId, long viewId) {
            // Both ids are longs passed by position, so swapping definitionId and viewId in this
            // array would still compile but send each value as the other parameter.
            object[] results = this.Invoke("getAllowedComponentDefinitionSourceList", new object[] {
                        definitionId,
                        viewId});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getAllowedComponentDefinitionTargetList(long definitionId, long viewId) {
            // Mirrors getAllowedComponentDefinitionSourceList, with the same argument order and
            // the same risk if that order is swapped.
            object[] results = this.Invoke("getAllowedComponentDefinitionTargetList", new object[] {
                        definitionId,
                        viewId});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getFilePlanViewByName(string filePlanViewName) {
            // The name is sent as given; nothing is checked on the client side before the request
            // goes out.
            object[] results = this.Invoke("getFilePlanViewByName", new object[] {filePlanViewName});
            return ((string)(results[0]));
        }
    }
}
namespace com.ibm.telvabex {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    

    /// <summary>
    /// Same attribute setup as the proxy above, but bound to its own binding name.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ImportExportControllerEJBSoapBinding", Namespace="http://ibm.com")]
    public class ImportExportControllerEJBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// One header object per instance, shared by every call below in the same way as in the
        /// other proxy.
        /// </summary>
        public IRMHeader irmHeader;

        /// <summary>
        /// Built like the other proxy: Url first, then a fresh header carrying the serviceId.
        /// </summary>
        public ImportExportControllerEJBService(string serviceId, string url) {
            this.Url = url;
            this.irmHeader = new IRMHeader();
            this.irmHeader.serviceId = serviceId;
        }     
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getOrderedList(int blockSize) {
            // blockSize is passed unchecked, so zero or negative values reach the server as they
            // are.
            object[] results = this.Invoke("getOrderedList", new object[] {blockSize});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public long add(long fpcDefId, string importXML, long parentFpcId, long partId, string fullPath) {
            // Five positional arguments whose array order must match the parameter list:
            // definition id, import string, parent id, part id and full path. The long the server
            // returns is unboxed from results[0].
            object[] results = this.Invoke("add", new object[] {
                        fpcDefId,
                        importXML,
                        parentFpcId,
                        partId,
                        fullPath});
            return ((long)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public void createImportTable() {
            // createImportTable, populateImportTable and dropImportTable are separate remote calls
            // with no link on the client side. Each one is sent on its own, so any order the
            // server needs has to be kept by the caller.
            this.Invoke("createImportTable", new object[0]);
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public void populateImportTable(string xml) {
            // The whole string goes out as a single argument in one request.
            this.Invoke("populateImportTable", new object[] {
                        xml});
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public void dropImportTable() {
            this.Invoke("dropImportTable", new object[0]);
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getExportSchemaList() {
            // Like the other no-argument calls, this sends an empty array and returns the server's
            // string unchanged.
            object[] results = this.Invoke("getExportSchemaList", new object[0]);
            return ((string)(results[0]));
        }
    }
}
