/*
 * Client for another SOAP binding, built the same way as FilePlanDesignControllerEJBService. The
 * constructor stores the URL and creates a header that carries serviceId. Each method sends that
 * header with an RPC call named for the operation. The operations fetch strings, add an item from
 * XML and return a long, or run three table calls that return nothing.
 */
namespace com.ibm.telvabex {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ImportExportControllerEJBSoapBinding", Namespace="http://ibm.com")]
    public class ImportExportControllerEJBService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Sent on every call below. It is set per instance, so two instances can carry different
        /// serviceId values.
        /// </summary>
        public IRMHeader irmHeader;

        /// <summary>
        /// Arguments are serviceId then url, the same order as the other client's constructor.
        /// </summary>
        public ImportExportControllerEJBService(string serviceId, string url) {
            this.Url = url;
            this.irmHeader = new IRMHeader();
            this.irmHeader.serviceId = serviceId;
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getOrderedList(int blockSize) {
            // blockSize is sent as an int exactly as given. This method neither checks its range
            // nor splits the result.
            object[] results = this.Invoke("getOrderedList", new object[] {
                        blockSize});
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public long add(long fpcDefId, string importXML, long parentFpcId, long partId, string fullPath) {
            // Five parts go in this order: fpcDefId, importXML, parentFpcId, partId, fullPath. The
            // long result is unboxed from results[0], so a null there throws rather than yielding
            // zero.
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
            // Nothing in this class enforces any order among createImportTable,
            // populateImportTable and dropImportTable. Each is its own request, and no state is
            // kept between them.
            object[] results = this.Invoke("createImportTable", new object[0]);
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public void populateImportTable(string xml) {
            // The xml string is sent as one part without being parsed here.
            object[] results = this.Invoke("populateImportTable", new object[] {
                        xml});
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public void dropImportTable() {
            object[] results = this.Invoke("dropImportTable", new object[0]);
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getExportSchemaList() {
            // Takes no arguments and returns the reply string as is.
            object[] results = this.Invoke("getExportSchemaList", new object[0]);
            return ((string)(results[0]));
        }
    }


}
