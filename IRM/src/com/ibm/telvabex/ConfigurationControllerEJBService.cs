/*
 * Wraps a remote SOAP endpoint for host records, engine and per-user configuration values, user
 * session values, bar codes and path delimiters, and exposes each remote operation as a
 * synchronous C# method. Each method puts its arguments into an object array in declaration order
 * and hands it to the inherited Invoke. Invoke finds the method's attributes by the name given,
 * builds an RPC-style request in the service namespace, posts it to Url and returns the response
 * parts. Every call also sends the irmHeader field as an inbound SOAP header, so the constructor
 * must run before any call and its serviceId goes with every request this instance makes.
 */
namespace com.ibm.telvabex {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;


    /// <summary>
    /// The binding name and namespace set the SOAP binding that the methods below use by default.
    /// The other two attributes only change how the debugger steps (over these methods, not into
    /// them) and how the designer opens the class.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ConfigurationControllerEJBSoapBinding", Namespace="http://ibm.com")]
    public class ConfigurationControllerEJBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Must stay public and keep this exact name, because every SoapHeader attribute below
        /// refers to it by the string "irmHeader". Its value is read each time a request is built,
        /// so changing serviceId after construction changes the header on later calls.
        /// </summary>
        public IRMHeader irmHeader;

        /// <summary>
        /// Sets the endpoint and builds the single header object shared by all calls on this
        /// instance. serviceId is stored exactly as given.
        /// </summary>
        public ConfigurationControllerEJBService(string serviceId, string url) {
            this.Url = url;
            this.irmHeader = new IRMHeader();
            this.irmHeader.serviceId = serviceId;
        }

        /// <summary>
        /// Direction.In sends irmHeader with the request only, and the empty first argument of
        /// SoapRpcMethod makes the SOAP action an empty string for every method in this class.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public long addHost(string host) {
            // Invoke looks up this method's metadata by the name passed, so the string must match
            // the C# method name exactly, or the call fails at runtime. The array is matched to
            // the parameters by position, so host becomes the single request part.
            object[] results = this.Invoke("addHost", new object[]  {
                        host});
            // Unboxing requires the response part to be exactly a long, so a null or differently
            // typed reply throws here and is not converted. A SOAP fault from the server is raised
            // earlier, as a SoapException from Invoke.
            return ((long)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void updateHost(long hostId, string host) {
            // hostId and host are sent in that order. Nothing is returned, so success only means
            // that Invoke did not throw.
            object[] results = this.Invoke("updateHost", new object[] {
                        hostId, host });
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void deleteHost(long hostID) {
            this.Invoke("deleteHost", new object[] {
                        hostID });
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void updateHostPassword(long hostID, string currentPassword, string newPassword) {
            // Three parts are sent in signature order. Because both passwords are strings,
            // swapping them in the array would still serialize and would send each value under the
            // other's name.
            this.Invoke("updateHostPassword", new object[] {
                        hostID, currentPassword, newPassword });
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public long getHostIDByHostName(string hostName) {
            // As in addHost, the reply must unbox to a long.
            object[] results = this.Invoke("getHostIDByHostName", new object[] {
                        hostName});
            return ((long)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getHostList() {
            // An empty array is passed, so the request is built with no parameter parts.
            object[] results = this.Invoke("getHostList", new object[0]);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getHostByID(long hostID) {
            object[] results = this.Invoke("getHostByID", new object[] {
                        hostID});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getEngineConfigValueList() {
            object[] results = this.Invoke("getEngineConfigValueList", new object[0]);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getEngineConfigValue(string key, int type) {
            // key and type go as a string and an int. setEngineConfigValue and
            // deleteEngineConfigValue take the same leading pair in the same order.
            object[] results = this.Invoke("getEngineConfigValue", new object[] {
                        key,
                        type});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void setEngineConfigValue(string key, int type, string value) {
            this.Invoke("setEngineConfigValue", new object[] {
                        key,
                        type,
                        value});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void deleteEngineConfigValue(string key, int type) {
            this.Invoke("deleteEngineConfigValue", new object[] {
                        key,
                        type});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getPartialEngineConfigValueList(string xmlString) {
            // The argument travels as one string part, so any XML in it is escaped as text inside
            // that part and is not sent as nested elements.
            object[] results = this.Invoke("getPartialEngineConfigValueList", new object[] {
                        xmlString});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getUserConfigListByUser(long userID, string pattern) {
            object[] results = this.Invoke("getUserConfigListByUser", new object[] {
                        userID,
                        pattern});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getUserConfigValue(long userID, string key) {
            object[] results = this.Invoke("getUserConfigValue", new object[] {
                        userID,
                        key});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void deleteUserConfigValue(long userID, string key) {
            this.Invoke("deleteUserConfigValue", new object[] {
                        userID,
                        key});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getEffectiveUserConfigValue(long userID, string key) {
            // Sends the same userID and key as getUserConfigValue but under a different operation
            // name, so the two differ only in what the server does.
            object[] results = this.Invoke("getEffectiveUserConfigValue", new object[] {
                        userID,
                        key});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public long setUserConfigValue(long userID, string key, string value) {
            // Unlike the other setters in this class, this one returns a long, unboxed from the
            // first response part.
            object[] results = this.Invoke("setUserConfigValue", new object[] {
                        userID,
                        key,
                        value});
            return ((long)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getNextBarCode() {
            // No arguments are sent and the client holds no state, so each result comes from the
            // server alone.
            object[] results = this.Invoke("getNextBarCode", new object[0]);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void setFullPathDelimiters(string strLevelDelimiter, string strFullPathDelimiter, string strPrefixDelimiter, string emptyCodeDelimiter, string strPartitionDelimiter) {
            // The five delimiters are sent in signature order. Because all five are strings, an
            // array in the wrong order would still serialize and would send each value under
            // another parameter's name.
            this.Invoke("setFullPathDelimiters", new object[] {
                        strLevelDelimiter,
                        strFullPathDelimiter,
                        strPrefixDelimiter,
                        emptyCodeDelimiter,
                        strPartitionDelimiter});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void resetHostPassword(long hostID, string newPassword) {
            this.Invoke("resetHostPassword", new object[] {
                        hostID,
                        newPassword});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getUserSessionValue(string key) {
            // Sends only key. setUserSessionValue takes the same key plus a value.
            object[] results = this.Invoke("getUserSessionValue", new object[] {
                        key});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void setUserSessionValue(string key, string value) {
            this.Invoke("setUserSessionValue", new object[] {
                        key,
                        value});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getHostCapabilities(long hostId) {
            // Returns the reply string as received, without parsing it.
            object[] results = this.Invoke("getHostCapabilities", new object[] {
                        hostId});
            return ((string)(results[0]));
        }
      
    }
}
