/*
 * Wraps a remote SOAP endpoint for the content held under file plan components: listing content,
 * fetching content URLs and profiles, and moving content through server-side streams. Streams are
 * handled by ID: the open methods return a long, and the read, write and close methods take a long
 * streamId. The client keeps no record of these IDs between calls. Every request carries the
 * irmHeader set up by the constructor. The two attributes on each method appear in the reverse
 * order from the other clients, which has no effect.
 */
namespace com.ibm.telvabex {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="FilePlanComponentContentControllerEJBSoapBinding", Namespace="http://ibm.com")]
    public class FilePlanComponentContentControllerEJBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Must stay public and match the "irmHeader" string in every SoapHeader attribute. Its
        /// serviceId is read each time a request is built.
        /// </summary>
        public IRMHeader irmHeader;

        /// <summary>
        /// Sets the endpoint and creates a new header for this instance only, so instances with
        /// different serviceIds share no header state.
        /// </summary>
        public FilePlanComponentContentControllerEJBService(string serviceId, string url) {
            this.Url = url;
            this.irmHeader = new IRMHeader();
            this.irmHeader.serviceId = serviceId;
        }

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
            // Nothing is returned, so the only sign of failure is an exception from Invoke. There
            // is nothing to release on the client, because it holds no stream objects.
            this.Invoke("closeContentStream", new object[] {
                        streamId});
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string readContentStream(long streamId, int chunkSize) {
            // The stream ID and chunkSize are sent as a long and an int, and the chunk comes back
            // as a string cast from the first response part.
            object[] results = this.Invoke("readContentStream", new object[] {
                        streamId,
                        chunkSize});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public void writeContentStream(long streamId, string content) {
            // Returns nothing. The stream ID and the content string are the only parts sent.
            this.Invoke("writeContentStream", new object[] {
                        streamId,
                        content});
        }
        

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public long openContentStreamForRead(long fpcId, string contentID) {
            // Returns the long ID, unboxed from the first response part, that callers pass on as
            // streamId. The client does not store it.
            object[] results = this.Invoke("openContentStreamForRead", new object[] {
                        fpcId,
                        contentID});
            return ((long)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public long openContentStreamForWrite(long fpcId, long hostId, string contentName, string contentProfileXML) {
            // Four parts are sent in signature order: two longs, then two strings. Because fpcId
            // and hostId are both long, swapping them in the array would still serialize and would
            // send each value under the other's name.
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
            // Nothing is built on the client. The URL is whatever string the server returns for
            // this fpcID and contentId.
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
            // componentDefID, contentId and hostId are sent in that order. This is the only method
            // here that places a string between two longs.
            object[] results = this.Invoke("getComponentProfileForContent", new object[] {
                        componentDefID,
                        contentId,
                        hostId});
            return ((string)(results[0]));
        }
    }
}
