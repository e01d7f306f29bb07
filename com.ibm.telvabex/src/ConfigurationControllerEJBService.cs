namespace com.ibm.telvabex {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these members instead of into them.
    /// DesignerCategory("code") makes the designer open the class as code. The binding name and
    /// namespace identify the SOAP binding that every method below belongs to.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ConfigurationControllerEJBSoapBinding", Namespace="http://ibm.com")]
    public class ConfigurationControllerEJBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Every method below names this field in SoapHeader("irmHeader") with direction In, so its
        /// current value is written into each outgoing request and never read back from replies. It
        /// is public, so a caller can change serviceId between calls and the next request carries
        /// the new value. The field name must match that attribute string, or the framework cannot
        /// find the member when it builds the proxy.
        /// </summary>
        public IRMHeader irmHeader;

        /// <summary>
        /// Neither argument is checked here, so a null or malformed url only shows up as an error
        /// on the first remote call. Each instance gets its own header object, and two proxies
        /// never share a serviceId.
        /// </summary>
        public ConfigurationControllerEJBService(string serviceId, string url) {
            this.Url = url;
            this.irmHeader = new IRMHeader();
            this.irmHeader.serviceId = serviceId;
        }
        
        /// <summary>
        /// Passing "" as the first attribute argument sends an empty SOAPAction. The request and
        /// response namespaces must match those the service uses, or the reply cannot be matched to
        /// this method.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public long addHost(string host) {
            // Invoke looks up this method's metadata by the name string, so the string must equal
            // the C# method name. The array elements bind to the parameters by position, so their
            // order must match the signature.
            object[] results = this.Invoke("addHost", new object[] {
                        host});
            // The reply value must come back as a boxed long for this unboxing cast to work; any
            // other type throws InvalidCastException. A SOAP fault makes Invoke throw
            // SoapException before this line runs.
            return ((long)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public void updateHost(long hostId, string host) {
            // There is no return value: the call counts as successful only because Invoke returned
            // without throwing.
            this.Invoke("updateHost", new object[] {
                        hostId,
                        host});
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public void deleteHost(long hostID) {
            this.Invoke("deleteHost", new object[] {
                        hostID});
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public void updateHostPassword(long hostID, string currentPassword, string newPassword) {
            // Both passwords travel as ordinary string parameters in the request body, in the
            // order hostID, current, new.
            this.Invoke("updateHostPassword", new object[] {
                        hostID,
                        currentPassword,
                        newPassword});
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public long getHostIDByHostName(string hostName) {
            // Like addHost, this returns the long found in the first reply element; the proxy does
            // nothing more to look the host up.
            object[] results = this.Invoke("getHostIDByHostName", new object[] {
                        hostName});
            return ((long)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getHostList() {
            // An empty array is passed because the operation takes no parameters. The string reply
            // is returned as received and is not parsed.
            object[] results = this.Invoke("getHostList", new object[0]);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getHostByID(long hostID) {
            object[] results = this.Invoke("getHostByID", new object[] {
                        hostID});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getEngineConfigValueList() {
            object[] results = this.Invoke("getEngineConfigValueList", new object[0]);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getEngineConfigValue(string key, int type) {
            // Both key and type are sent, and the int type goes over as given, with no range check
            // made here.
            object[] results = this.Invoke("getEngineConfigValue", new object[] {
                        key,
                        type});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public void setEngineConfigValue(string key, int type, string value) {
            // Argument order is key, type, value; swapping key and value compiles but sends them
            // to the wrong parameters.
            this.Invoke("setEngineConfigValue", new object[] {
                        key,
                        type,
                        value});
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public void deleteEngineConfigValue(string key, int type) {
            this.Invoke("deleteEngineConfigValue", new object[] {
                        key,
                        type});
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getPartialEngineConfigValueList(string xmlString) {
            // The XML string is passed through unparsed, and the string result is returned as
            // received.
            object[] results = this.Invoke("getPartialEngineConfigValueList", new object[] {
                        xmlString});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getUserConfigListByUser(long userID, string pattern) {
            object[] results = this.Invoke("getUserConfigListByUser", new object[] {
                        userID,
                        pattern});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getUserConfigValue(long userID, string key) {
            object[] results = this.Invoke("getUserConfigValue", new object[] {
                        userID,
                        key});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public void deleteUserConfigValue(long userID, string key) {
            this.Invoke("deleteUserConfigValue", new object[] {
                        userID,
                        key});
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getEffectiveUserConfigValue(long userID, string key) {
            // The arguments are the same as for getUserConfigValue; the two calls differ only in
            // the operation name sent, because the proxy computes nothing itself.
            object[] results = this.Invoke("getEffectiveUserConfigValue", new object[] {
                        userID,
                        key});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public long setUserConfigValue(long userID, string key, string value) {
            // Unlike setEngineConfigValue, which returns nothing, this operation returns a long
            // that is read from the first reply element.
            object[] results = this.Invoke("setUserConfigValue", new object[] {
                        userID,
                        key,
                        value});
            return ((long)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getNextBarCode() {
            // No arguments are sent, and each call is a separate round trip, so two calls make two
            // requests.
            object[] results = this.Invoke("getNextBarCode", new object[0]);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public void setFullPathDelimiters(string strLevelDelimiter, string strFullPathDelimiter, string strPrefixDelimiter, string emptyCodeDelimiter, string strPartitionDelimiter) {
            // All five delimiters are strings bound by position, so reordering them compiles but
            // assigns each value to a different parameter on the service.
            this.Invoke("setFullPathDelimiters", new object[] {
                        strLevelDelimiter,
                        strFullPathDelimiter,
                        strPrefixDelimiter,
                        emptyCodeDelimiter,
                        strPartitionDelimiter});
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public void resetHostPassword(long hostID, string newPassword) {
            // Unlike updateHostPassword, this sends no current password, only the host id and the
            // new value.
            this.Invoke("resetHostPassword", new object[] {
                        hostID,
                        newPassword});
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getUserSessionValue(string key) {
            // Only the key is sent; the sole per-caller data in the request besides the arguments
            // is the irmHeader.
            object[] results = this.Invoke("getUserSessionValue", new object[] {
                        key});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public void setUserSessionValue(string key, string value) {
            this.Invoke("setUserSessionValue", new object[] {
                        key,
                        value});
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getHostCapabilities(long hostId) {
            object[] results = this.Invoke("getHostCapabilities", new object[] {
                        hostId});
            return ((string)(results[0]));
        }
    }
}
