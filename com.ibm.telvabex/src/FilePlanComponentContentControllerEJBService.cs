/*
 * A SOAP client proxy for operations on the content of items identified by a long id, including
 * chunked content streams. The open calls return a long stream id. The read, write and close calls
 * take a stream id, so a caller opens a stream, reads or writes it in chunks, then closes it. The
 * proxy keeps no stream state: ids pass straight through, and each call is its own request
 * carrying the shared header. Results are the first reply element, cast to long or string.
 */
namespace com.ibm.telvabex {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="FilePlanComponentContentControllerEJBSoapBinding", Namespace="http://ibm.com")]
    public class FilePlanComponentContentControllerEJBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// This header is sent on every request, with the serviceId given to the constructor unless
        /// a caller changes it later.
        /// </summary>
        public IRMHeader irmHeader;

        public FilePlanComponentContentControllerEJBService(string serviceId, string url) {
            this.Url = url;
            this.irmHeader = new IRMHeader();
            this.irmHeader.serviceId = serviceId;
        }
        
        /// <summary>
        /// The reply string is returned unparsed, and the proxy does not split it into separate
        /// items.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getContentList(long fpcId) {
            object[] results = this.Invoke("getContentList", new object[] {
                        fpcId});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public void closeContentStream(long streamId) {
            // Nothing is returned, and this proxy does not track whether the stream id was ever
            // opened or is already closed.
            this.Invoke("closeContentStream", new object[] {
                        streamId});
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string readContentStream(long streamId, int chunkSize) {
            // chunkSize goes over as an int without validation, and each call returns one string
            // chunk. A caller reading a whole stream must repeat the call, because no loop or
            // end-of-stream test exists here.
            object[] results = this.Invoke("readContentStream", new object[] {
                        streamId,
                        chunkSize});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public void writeContentStream(long streamId, string content) {
            // The content is sent as one string per call, so larger payloads take repeated calls
            // with the same stream id.
            this.Invoke("writeContentStream", new object[] {
                        streamId,
                        content});
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public long openContentStreamForRead(long fpcId, string contentID) {
            // The returned long is the value to pass as streamId to readContentStream and
            // closeContentStream.
            object[] results = this.Invoke("openContentStreamForRead", new object[] {
                        fpcId,
                        contentID});
            return ((long)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public long openContentStreamForWrite(long fpcId, long hostId, string contentName, string contentProfileXML) {
            // The four arguments bind by position. The returned long is the id used for later
            // writeContentStream and closeContentStream calls.
            object[] results = this.Invoke("openContentStreamForWrite", new object[] {
                        fpcId,
                        hostId,
                        contentName,
                        contentProfileXML});
            return ((long)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getContentURL(long fpcID, string contentId) {
            // The id parameters keep the signature's order, fpcID first and contentId second.
            object[] results = this.Invoke("getContentURL", new object[] {
                        fpcID,
                        contentId});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getContentProfileForAdd(long hostId) {
            object[] results = this.Invoke("getContentProfileForAdd", new object[] {
                        hostId});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getContentProfileForSearch(long hostId) {
            object[] results = this.Invoke("getContentProfileForSearch", new object[] {
                        hostId});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getComponentProfileForContent(long componentDefID, string contentId, long hostId) {
            // Three arguments go out in the order componentDefID, contentId, hostId, and the
            // string reply is returned as received.
            object[] results = this.Invoke("getComponentProfileForContent", new object[] {
                        componentDefID,
                        contentId,
                        hostId});
            return ((string)(results[0]));
        }
    }
}
