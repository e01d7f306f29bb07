/*
 * Wraps remote SOAP operations on disposal authorities, life cycle suspensions, phase definitions,
 * management codes and their phases, phase permission lists and date lists as ordinary synchronous
 * method calls. Each method packs its arguments, in signature order, into an object array and
 * hands it to the inherited Invoke, which builds an RPC-style request, posts it to the address
 * held in Url and returns the decoded response parts. Every operation here also sends the shared
 * irmHeader, whose serviceId the constructor sets before any call can be made. The add operations
 * that take XML return a long, lookups, lists and updateLifeCycleManagementCodePhase return a
 * string, and the remaining operations return nothing.
 */
namespace com.ibm.telvabex {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The debugger steps over these members rather than into them, and the designer category keeps
    /// the class opening as code; the binding attribute names the SOAP binding and XML namespace
    /// that the inherited client machinery matches each operation against.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="LifeCycleDesignControllerEJBSoapBinding", Namespace="http://ibm.com")]
    public class LifeCycleDesignControllerEJBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Header object sent with every operation whose SoapHeader attribute names this field as a
        /// string, so the field must stay public and keep this exact name or the header cannot be
        /// mapped. One instance is shared by all calls, so changing serviceId on it changes what
        /// every later request carries.
        /// </summary>
        public IRMHeader irmHeader;

        /// <summary>
        /// Takes the identifier to place in the header and the endpoint address; this constructor
        /// does no checking of its own, so a wrong value only shows up when an operation is
        /// invoked.
        /// </summary>
        public LifeCycleDesignControllerEJBService(string serviceId, string url)
        {
            // Url is the inherited endpoint address that Invoke posts every request to.
            this.Url = url;
            // The header is created here, before any method can run, so Invoke finds the irmHeader
            // field populated unless a caller later replaces it.
            this.irmHeader = new IRMHeader();
            // serviceId is the only header member this class sets, and it is serialized into every
            // outgoing request from this point on.
            this.irmHeader.serviceId = serviceId;
        }
        
        /// <summary>
        /// Direction In means irmHeader is written into the request only; a header returned by the
        /// server is not read back into the field. The RPC attribute gives request and response
        /// elements the same namespace as the binding.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public long addDisposalAuthority(string disposalAuthorityXML) {
            // Invoke finds this method's SOAP metadata by the name string, so it must match the C#
            // method name exactly; it sends the single XML argument and returns the response parts
            // in order, with the return value at index 0. A SOAP fault from the server is thrown
            // as a SoapException instead of returning.
            object[] results = this.Invoke("addDisposalAuthority", new object[] {
                        disposalAuthorityXML});
            // The return part is unboxed straight to long, so a part not decoded as a long throws
            // InvalidCastException, and a null part throws NullReferenceException.
            return ((long)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void deleteDisposalAuthority(long disposalAuthorityId) {
            // No result is read; the only observable effects are the remote change and a
            // SoapException if the server reports a fault.
            this.Invoke("deleteDisposalAuthority", new object[] {
                        disposalAuthorityId});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getDisposalAuthorityById(long disposalAuthorityId) {
            // The id is boxed into the argument array and encoded as a long; the string at index 0
            // is returned as the server sent it, with no parsing here.
            object[] results = this.Invoke("getDisposalAuthorityById", new object[] {
                        disposalAuthorityId});
            // Casting object to string yields null rather than throwing when the response carries
            // a nil return part.
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getDisposalAuthorityList() {
            // Operations with no parameters pass an empty array, so the request carries no
            // argument parts.
            object[] results = this.Invoke("getDisposalAuthorityList", new object[0]);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void updateDisposalAuthority(long disposalAuthorityId, string disposalAuthorityXML) {
            // Array order is the wire order: for id 7 and some XML, the request carries 7 as the
            // first part and the XML as the second, matching this method's signature.
            this.Invoke("updateDisposalAuthority", new object[] {
                        disposalAuthorityId,
                        disposalAuthorityXML});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public long addLifeCycleSuspension(string lifeCycleSuspensionXML) {
            // Same pattern as addDisposalAuthority: the XML text goes out as the one argument and
            // the long at index 0 is handed back unchanged.
            object[] results = this.Invoke("addLifeCycleSuspension", new object[] {
                        lifeCycleSuspensionXML});
            return ((long)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void addComponentToLifeCycleSuspension(long lifeCycleSuspensionID, long filePlanComponentID) {
            // Both ids are longs, so swapping them at the call site still compiles, because
            // nothing here can tell a suspension id from a component id.
            this.Invoke("addComponentToLifeCycleSuspension", new object[] {
                        lifeCycleSuspensionID,
                        filePlanComponentID});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getComponentListForLifeCycleSuspension(long lifeCycleSuspensionID) {
            // The list comes back as one string rather than an array, so any splitting into
            // entries is left to the caller.
            object[] results = this.Invoke("getComponentListForLifeCycleSuspension", new object[] {
                        lifeCycleSuspensionID});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void deleteLifeCycleSuspension(long lifeCycleSuspensionID) {
            // Nothing is returned, but Invoke is synchronous, so this still blocks until the
            // server answers or faults.
            this.Invoke("deleteLifeCycleSuspension", new object[] {
                        lifeCycleSuspensionID});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void removeComponentFromLifeCycleSuspension(long lifeCycleSuspensionID, long filePlanComponentID) {
            // Argument order mirrors addComponentToLifeCycleSuspension, suspension id first and
            // component id second.
            this.Invoke("removeComponentFromLifeCycleSuspension", new object[] {
                        lifeCycleSuspensionID,
                        filePlanComponentID});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getLifeCycleSuspensionByName(string lifeCycleSuspensionName) {
            // No check is made on the name here, including for null or empty values; it is sent as
            // given.
            object[] results = this.Invoke("getLifeCycleSuspensionByName", new object[] {
                        lifeCycleSuspensionName});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getLifeCycleSuspensionById(long lifeCycleSuspensionID) {
            // Lookup by numeric id; like the other getters it returns the response string at index
            // 0 as is.
            object[] results = this.Invoke("getLifeCycleSuspensionById", new object[] {
                        lifeCycleSuspensionID});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getLifeCycleSuspensionList() {
            // This list call takes no block arguments, unlike the phase definition and management
            // code lists.
            object[] results = this.Invoke("getLifeCycleSuspensionList", new object[0]);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getLifeCycleSuspensionListForComponentId(long filePlanComponentID) {
            // Keyed by a file plan component id rather than a suspension id, the reverse direction
            // of getComponentListForLifeCycleSuspension.
            object[] results = this.Invoke("getLifeCycleSuspensionListForComponentId", new object[] {
                        filePlanComponentID});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void updateLifeCycleSuspension(long lifeCycleSuspensionID, string lifeCycleSuspensionXML) {
            // Id first, then XML, as in the other update operations; with a void return, success
            // is signaled only by the absence of a SoapException.
            this.Invoke("updateLifeCycleSuspension", new object[] {
                        lifeCycleSuspensionID,
                        lifeCycleSuspensionXML});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public long addLifeCyclePhaseDefinition(string lifeCyclePhaseDefinitionXML) {
            // Same request shape as the other add operations that take XML; if a SoapException is
            // thrown, no long is returned at all.
            object[] results = this.Invoke("addLifeCyclePhaseDefinition", new object[] {
                        lifeCyclePhaseDefinitionXML});
            return ((long)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void deleteLifeCyclePhaseDefinition(long lifeCyclePhaseDefinitionID) {
            this.Invoke("deleteLifeCyclePhaseDefinition", new object[] {
                        lifeCyclePhaseDefinitionID});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getLifeCyclePhaseDefinitionByName(string lifeCyclePhaseDefName) {
            // The element name on the wire is taken from the C# parameter name, so renaming
            // lifeCyclePhaseDefName changes the request the server sees.
            object[] results = this.Invoke("getLifeCyclePhaseDefinitionByName", new object[] {
                        lifeCyclePhaseDefName});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getLifeCyclePhaseDefinitionById(long lifeCyclePhaseDefinitionID) {
            object[] results = this.Invoke("getLifeCyclePhaseDefinitionById", new object[] {
                        lifeCyclePhaseDefinitionID});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getLifeCyclePhaseDefinitionList(int blockStart, int blockSize) {
            // blockStart and blockSize are boxed as ints and passed through untouched; for
            // blockStart 0 and blockSize 50 the request carries 0 and 50 in that order, and no
            // range or sign check is made here.
            object[] results = this.Invoke("getLifeCyclePhaseDefinitionList", new object[] {
                        blockStart,
                        blockSize});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void updateLifeCyclePhaseDefinition(long lifeCyclePhaseDefinitionID, string lifeCyclePhaseDefinitionXML) {
            // Mirrors updateLifeCycleSuspension: phase definition id, then the XML body.
            this.Invoke("updateLifeCyclePhaseDefinition", new object[] {
                        lifeCyclePhaseDefinitionID,
                        lifeCyclePhaseDefinitionXML});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public long addLifeCycleManagementCode(string xmlString) {
            // The parameter is named xmlString rather than following the other add methods, and
            // that name is what appears as the argument element in the request.
            object[] results = this.Invoke("addLifeCycleManagementCode", new object[] {
                        xmlString});
            return ((long)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void deleteLifeCycleManagementCode(long lifeCycleManagementCodeID) {
            this.Invoke("deleteLifeCycleManagementCode", new object[] {
                        lifeCycleManagementCodeID});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getLifeCycleManagementCodeById(long lifeCycleManagementCodeID) {
            object[] results = this.Invoke("getLifeCycleManagementCodeById", new object[] {
                        lifeCycleManagementCodeID});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getLifeCycleManagementCodeList(int blockStart, int blockSize) {
            // Same block arguments as getLifeCyclePhaseDefinitionList, in the same start-then-size
            // order.
            object[] results = this.Invoke("getLifeCycleManagementCodeList", new object[] {
                        blockStart,
                        blockSize});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void updateLifeCycleManagementCode(long lifeCycleManagementCodeID, string lifeCycleManagementCodeXML) {
            this.Invoke("updateLifeCycleManagementCode", new object[] {
                        lifeCycleManagementCodeID,
                        lifeCycleManagementCodeXML});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getLifeCycleManagementCodePhaseList(long lifeCycleCodeID) {
            // Keyed by a management code id, a different kind of id from the code phase ids taken
            // by the phase methods below.
            object[] results = this.Invoke("getLifeCycleManagementCodePhaseList", new object[] {
                        lifeCycleCodeID});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string updateLifeCycleManagementCodePhase(long lifeCycleCodePhaseID, string lifeCyclePhaseXML) {
            // Unlike the other updates this one reads a result, so the call throws
            // InvalidCastException if the server's return part is not a string.
            object[] results = this.Invoke("updateLifeCycleManagementCodePhase", new object[] {
                        lifeCycleCodePhaseID,
                        lifeCyclePhaseXML});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getLifeCycleManagementCodePhaseForId(long LifeCycleCodePhaseID) {
            // The parameter starts with a capital L, and since the wire element name comes from
            // it, the request carries that capitalized name.
            object[] results = this.Invoke("getLifeCycleManagementCodePhaseForId", new object[] {
                        LifeCycleCodePhaseID});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void setLifeCycleManagementCodePhasePermissionList(long lifeCycleCodePhaseID, string phasePermissionListXML) {
            // The set, delete and change permission list methods all send the same two parts, a
            // code phase id and a permission list XML string; only the operation name string
            // decides which remote action runs.
            this.Invoke("setLifeCycleManagementCodePhasePermissionList", new object[] {
                        lifeCycleCodePhaseID,
                        phasePermissionListXML});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void deleteLifeCycleManagementCodePhasePermissionList(long lifeCycleCodePhaseID, string phasePermissionListXML) {
            this.Invoke("deleteLifeCycleManagementCodePhasePermissionList", new object[] {
                        lifeCycleCodePhaseID,
                        phasePermissionListXML});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void changeLifeCycleManagementCodePhasePermissionList(long lifeCycleCodePhaseID, string phasePermissionListXML) {
            this.Invoke("changeLifeCycleManagementCodePhasePermissionList", new object[] {
                        lifeCycleCodePhaseID,
                        phasePermissionListXML});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getLifeCycleManagementCodePhasePermissionList(long lifeCycleCodePhaseId, string filter, int blockStart, int blockSize) {
            // Four parts go out in this order: phase id as long, filter string, then blockStart
            // and blockSize as ints; filter is sent as given, with no check for null or empty.
            object[] results = this.Invoke("getLifeCycleManagementCodePhasePermissionList", new object[] {
                        lifeCycleCodePhaseId,
                        filter,
                        blockStart,
                        blockSize});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getLifeCycleManagementCodeByName(string lifeCycleManagementCodeName) {
            object[] results = this.Invoke("getLifeCycleManagementCodeByName", new object[] {
                        lifeCycleManagementCodeName});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void setLifeCycleDateList(long lifeCycleCodeID, string lifeCycleDateList) {
            // setLifeCycleDateList takes a whole list as a string, while setLifeCycleDate and
            // deleteLifeCycleDate below take one attribute id as a long.
            this.Invoke("setLifeCycleDateList", new object[] {
                        lifeCycleCodeID,
                        lifeCycleDateList});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void setLifeCycleDate(long lifeCycleCodeID, long attributeID) {
            // Shares its argument shape with deleteLifeCycleDate, code id first and attribute id
            // second; only the operation name string tells the two requests apart.
            this.Invoke("setLifeCycleDate", new object[] {
                        lifeCycleCodeID,
                        attributeID});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getLifeCycleDateList(long lifeCycleCodeID) {
            object[] results = this.Invoke("getLifeCycleDateList", new object[] {
                        lifeCycleCodeID});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void deleteLifeCycleDate(long lifeCycleCodeID, long attributeID) {
            this.Invoke("deleteLifeCycleDate", new object[] {
                        lifeCycleCodeID,
                        attributeID});
        }
    }
}
