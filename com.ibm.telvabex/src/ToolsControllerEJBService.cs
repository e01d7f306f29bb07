/*
 * Wraps a remote SOAP endpoint as a client proxy. Each public method packs its arguments into an
 * object array, passes them to the inherited Invoke, and unboxes the first result element into its
 * declared return type. The constructor sets the endpoint URL and builds the IRMHeader that every
 * method attaches to its request, so that header object is the one piece of state all calls share.
 * Extensions, audit data and auto-classify rules travel as XML strings or numeric IDs, and nothing
 * here parses or checks them before sending. Server faults and transport errors reach the caller
 * as exceptions from Invoke, not as return values.
 */
namespace com.ibm.telvabex {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these thin wrappers, and DesignerCategory
    /// "code" keeps the component designer from opening the class in design view.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ToolsControllerEJBSoapBinding", Namespace="http://ibm.com")]
    public class ToolsControllerEJBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Must stay a public field named exactly irmHeader, because every SoapHeader attribute
        /// below finds it by that name through reflection; renaming it without updating them breaks
        /// the proxy. Whatever object the field holds at call time is what gets serialized, so
        /// changing serviceId after construction affects all later calls on this instance.
        /// </summary>
        public IRMHeader irmHeader;

        /// <summary>
        /// The endpoint URL must be supplied here because the class defines no default address; the
        /// serviceId is kept only inside the header, so it goes out with each request rather than
        /// as part of the URL.
        /// </summary>
        public ToolsControllerEJBService(string serviceId, string url) {
            this.Url = url;
            irmHeader = new IRMHeader();
            irmHeader.serviceId = serviceId;
        }

        /// <summary>
        /// Direction In writes irmHeader into the request and copies nothing back from the
        /// response. The empty string is the SOAPAction, and the RPC style wraps the arguments in
        /// an element named after the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public long addExtension(string xmlString) {
            // Arguments are matched to the operation's parameters by position, so the array order
            // must follow the method signature; a SOAP fault from the server is thrown here as an
            // exception, and the cast below never runs.
            object[] results = this.Invoke("addExtension", new object[] {
                        xmlString});
            // results[0] holds the deserialized return value; unboxing it to long throws if the
            // response carried no value, because a null object cannot be unboxed.
            return ((long)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void deleteExtension(long extensionID) {
            // The operation has no return value, so the results array is dropped; the call still
            // blocks until the response arrives and signals failure only through an exception.
            this.Invoke("deleteExtension", new object[] {
                        extensionID});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void updateExtension(string xmlString) {
            this.Invoke("updateExtension", new object[] {
                        xmlString});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getExtensionByID(long extensionID) {
            // The ID goes out as a long, the same type addExtension returns, so its result fits
            // this parameter without conversion.
            object[] results = this.Invoke("getExtensionByID", new object[] {
                        extensionID});
            // Casting to string lets a missing value come back as null instead of throwing, unlike
            // the long, int and bool wrappers.
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getExtensionByName(string className) {
            object[] results = this.Invoke("getExtensionByName", new object[] {
                        className});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getExtensionsListByCompDef(long compDefID) {
            object[] results = this.Invoke("getExtensionsListByCompDef", new object[] {
                        compDefID});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getExtensionsList() {
            // Parameterless operations still pass an array, an empty one, because Invoke expects
            // one element per declared parameter.
            object[] results = this.Invoke("getExtensionsList", new object[0]);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public int deleteAuditList(string deleteList) {
            object[] results = this.Invoke("deleteAuditList", new object[] {
                        deleteList});
            // The int cast succeeds because the serializer builds the value from the declared int
            // return type; a boxed number of any other type would throw.
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public int purgeAuditEntries(string purgeClause) {
            // purgeClause is forwarded verbatim; this proxy does not inspect or restrict its
            // content.
            object[] results = this.Invoke("purgeAuditEntries", new object[] {
                        purgeClause});
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getAuditActionList() {
            object[] results = this.Invoke("getAuditActionList", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// This overload shares the wire operation name "getAuditActionList" with the parameterless
        /// version under its own message name. The only difference is whether an xml argument is sent.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="getAuditActionList1")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com", RequestElementName="getAuditActionList", ResponseElementName="getAuditActionListResponse")]
        public string getAuditActionList(string xml) {
            // Invoke looks up the method's serialization metadata by message name, so this
            // overload must pass "getAuditActionList1"; the bare name would select the
            // parameterless overload and its empty parameter list.
            object[] results = this.Invoke("getAuditActionList1", new object[] {
                        xml});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void setAuditActionList(string actionList) {
            this.Invoke("setAuditActionList", new object[] {
                        actionList});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void addAuditEntry(long filePlanComponentId, long auditActionId, string message) {
            // The two IDs and the message are sent in this order as the first, second and third
            // RPC parameters.
            this.Invoke("addAuditEntry", new object[] {
                        filePlanComponentId,
                        auditActionId,
                        message});
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public long addAutoClassifyRule(string AutoClassifyRuleXML) {
            object[] results = this.Invoke("addAutoClassifyRule", new object[] {
                        AutoClassifyRuleXML});
            return ((long)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void deleteAutoClassifyRule(long autoClassifyRuleID) {
            this.Invoke("deleteAutoClassifyRule", new object[] {
                        autoClassifyRuleID});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getAutoClassifyRuleByID(long autoClassifyRuleID) {
            object[] results = this.Invoke("getAutoClassifyRuleByID", new object[] {
                        autoClassifyRuleID});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getAutoClassifyRuleList() {
            object[] results = this.Invoke("getAutoClassifyRuleList", new object[0]);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getAutoClassifyRuleListByFilePlanCompDefID(long filePlanCompDefinitionID) {
            object[] results = this.Invoke("getAutoClassifyRuleListByFilePlanCompDefID", new object[] {
                        filePlanCompDefinitionID});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void updateAutoClassifyRule(long autoClassifyRuleID, string autoClassifyRuleXML) {
            // Unlike updateExtension, which sends only XML, this operation sends the rule ID as a
            // separate first parameter ahead of the XML.
            this.Invoke("updateAutoClassifyRule", new object[] {
                        autoClassifyRuleID,
                        autoClassifyRuleXML});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void validateAutoClassifyRule(long filePlanCompDefinitionID, string rulePatternXML) {
            // Because the operation returns void, any outcome other than normal completion can
            // reach the caller only as an exception thrown by Invoke.
            this.Invoke("validateAutoClassifyRule", new object[] {
                        filePlanCompDefinitionID,
                        rulePatternXML});
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getDatabaseVersion() {
            // The version text is returned as the server sends it, without parsing.
            object[] results = this.Invoke("getDatabaseVersion", new object[0]);
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public bool isPatternValid(string pattern) {
            object[] results = this.Invoke("isPatternValid", new object[] {
                        pattern});
            // The answer is a value here: the bool is unboxed from results[0], and an absent value
            // throws instead of reading as false.
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public bool isPatternValueValid(string pattern, string value) {
            // pattern and value are sent in that order; swapping the arguments still compiles, but
            // each string is then sent under the other parameter.
            object[] results = this.Invoke("isPatternValueValid", new object[] {
                        pattern,
                        value});
            return ((bool)(results[0]));
        }
    }
}
