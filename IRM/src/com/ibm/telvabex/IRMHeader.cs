/*
 * SOAP header type whose serviceId field both service proxies send with each request.
 */
namespace com.ibm.telvabex {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    

    public class IRMHeader : System.Web.Services.Protocols.SoapHeader {
        
        public string serviceId;
    }
}
