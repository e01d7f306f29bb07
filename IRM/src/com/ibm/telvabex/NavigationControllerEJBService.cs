/*
 * Exposes operations of a remote SOAP service as client proxy methods. The constructor sets the
 * endpoint address and builds one IRMHeader that carries the service id. Each public method puts
 * its arguments into an object array and passes that array, with its own name, to the inherited
 * Invoke. It then casts the first returned element to its declared type. Every call on an instance
 * sends the same header object, and no method checks or changes its arguments before sending them.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
namespace com.ibm.telvabex {
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these members. DesignerCategory "code"
    /// keeps design tools from opening the class as a visual component. The binding attribute
    /// supplies the binding name and namespace that the per-method SOAP attributes below work
    /// under.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="NavigationControllerEJBSoapBinding", Namespace="http://ibm.com")]
    public class NavigationControllerEJBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// The SoapHeader attributes find this field by the name "irmHeader", so renaming it
        /// without changing those strings breaks header handling. All calls on this instance share
        /// it, and a later change to serviceId affects every request after the change.
        /// </summary>
        public IRMHeader irmHeader;
        /// <summary>
        /// Invoke posts to the inherited Url, so it is set here before any call can be made. The
        /// header is also created here so that every request carries the given service id.
        /// </summary>
        public NavigationControllerEJBService(string serviceId, string url) {
            base.Url = url;
            irmHeader = new IRMHeader();
            irmHeader.serviceId = serviceId;
        }
        /// <summary>
        /// Direction In sends the header with the request only, and nothing from the response is
        /// written back into irmHeader. The empty action string and RPC style, with these request
        /// and response namespaces, fix the shape of the SOAP message.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getTargetList(long filePlanViewId, long filePlanComponentId, long partId, string compDefList, int blockStart, int blockSize) {
            // The string given to Invoke must equal this method's name, because the framework uses
            // it to look up the method's SOAP metadata. Values are bound by position, so the array
            // must follow the parameter order. blockStart and blockSize go out as given, with no
            // range check here.
            object[] results = this.Invoke("getTargetList", new object[] {
                        filePlanViewId,
                        filePlanComponentId,
                        partId,
                        compDefList,
                        blockStart,
                        blockSize});
            // Invoke deserializes the reply into the declared return type, so results[0] already
            // holds a string and the cast only restates that type.
            return ((string)(results[0]));
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public long getPartitionIdByFullPath(string path, int dualNamingOption) {
            // path and dualNamingOption are sent unchanged; the service, not this code, decides
            // what each integer option means.
            object[] results = this.Invoke("getPartitionIdByFullPath", new object[] {
                        path,
                        dualNamingOption});
            // The long value comes back boxed in the object array and is unboxed here.
            return ((long)(results[0]));
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getPartitionIdListByFullPath(string fullPath, int dualNamingOption) {
            object[] results = this.Invoke("getPartitionIdListByFullPath", new object[] {
                        fullPath,
                        dualNamingOption});
            return ((string)(results[0]));
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public long getFilePlanComponentIdByFullPath(string fullPath, int option) {
            // A SOAP fault from the service reaches the caller as an exception thrown from Invoke,
            // not as a special return value.
            object[] results = this.Invoke("getFilePlanComponentIdByFullPath", new object[] {
                        fullPath,
                        option});
            return ((long)(results[0]));
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getFilePlanComponentIdListByFullPath(string fullPath, int option) {
            // This list variant returns a string instead of a long, so splitting the result into
            // separate ids is left to the caller.
            object[] results = this.Invoke("getFilePlanComponentIdListByFullPath", new object[] {
                        fullPath,
                        option});
            return ((string)(results[0]));
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getFullPathById(long fileComponentId, long viewId, int option) {
            object[] results = this.Invoke("getFullPathById", new object[] {
                        fileComponentId,
                        viewId,
                        option});
            return ((string)(results[0]));
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getFullPathListById(long fileComponentId, int option) {
            object[] results = this.Invoke("getFullPathListById", new object[] {
                        fileComponentId,
                        option});
            return ((string)(results[0]));
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getSourceList(long filePlanViewId, long filePlanComponentId, int blockStart, int blockSize) {
            // Unlike getTargetList, no partition id is sent, only the view id, the component id
            // and the paging pair.
            object[] results = this.Invoke("getSourceList", new object[] {
                        filePlanViewId,
                        filePlanComponentId,
                        blockStart,
                        blockSize});
            return ((string)(results[0]));
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getPartitionFullPathById(long partId, long viewId, int dualNamingOption) {
            object[] results = this.Invoke("getPartitionFullPathById", new object[] {
                        partId,
                        viewId,
                        dualNamingOption});
            return ((string)(results[0]));
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getPartitionFullPathListById(long partId, int dualNamingOption) {
            object[] results = this.Invoke("getPartitionFullPathListById", new object[] {
                        partId,
                        dualNamingOption});
            return ((string)(results[0]));
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getPartitionList(long fpcId, long viewId) {
            // The compiler does not check the array length and element order against the parameter
            // list, so any change to the signature must be repeated here by hand.
            object[] results = this.Invoke("getPartitionList", new object[] {
                        fpcId,
                        viewId});
            return ((string)(results[0]));
        }
    }
}
