/*
 * SOAP header type whose single public field, serviceId, is serialized into requests.
 */
namespace com.ibm.telvabex {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;


    public class IRMHeader : System.Web.Services.Protocols.SoapHeader {
        
        public string serviceId;
    }


}
