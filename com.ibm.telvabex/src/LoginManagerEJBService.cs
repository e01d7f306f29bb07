/*
 * Calls the login-side SOAP operations: listing data sources, reading the engine version, and
 * three login variants that send credentials and a language code and return the server's reply as
 * a string. Unlike LifeCycleDesignControllerEJBService it declares no header field and no method
 * carries a SoapHeader attribute, so these calls go out without an irmHeader and need only the
 * endpoint address.
 */
namespace com.ibm.telvabex {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="LoginManagerEJBSoapBinding", Namespace="http://ibm.com")]
    public class LoginManagerEJBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Only the endpoint is set; there is no serviceId to supply, since this class sends no
        /// header.
        /// </summary>
        public LoginManagerEJBService(string url)
        {
            this.Url = url;
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getDataSourceList() {
            object[] results = this.Invoke("getDataSourceList", new object[0]);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string integrationLogin(string username, string password, string datasource, string host, string languageCode) {
            // Five parts go out in this order: username, password, datasource, host, languageCode;
            // all are strings passed through without checks.
            object[] results = this.Invoke("integrationLogin", new object[] {
                        username,
                        password,
                        datasource,
                        host,
                        languageCode});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getEngineVersion() {
            object[] results = this.Invoke("getEngineVersion", new object[0]);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string integrationHostLogin(string extUserId, string hostName, string hostUserName, string hostPassword, string database, string groupListXML, string languageCode) {
            // Seven string parts in signature order; groupListXML is sent as a single string, not
            // as a list of items.
            object[] results = this.Invoke("integrationHostLogin", new object[] {
                        extUserId,
                        hostName,
                        hostUserName,
                        hostPassword,
                        database,
                        groupListXML,
                        languageCode});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string integrationLoginAndUpdatePassword(string username, string oldPassword, string newPassword, string datasource, string host, string languageCode) {
            // Old and new password travel as separate parts in positions two and three, so
            // swapping them at the call site still compiles and is sent as given.
            object[] results = this.Invoke("integrationLoginAndUpdatePassword", new object[] {
                        username,
                        oldPassword,
                        newPassword,
                        datasource,
                        host,
                        languageCode});
            return ((string)(results[0]));
        }
    }
}
