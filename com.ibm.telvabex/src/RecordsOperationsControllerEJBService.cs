/*
 * Acts as a synchronous SOAP client for a remote reservation and charge-out service. Each public
 * method packs its arguments into an object array and passes it to the inherited Invoke. Invoke
 * serializes the arguments in RPC style, posts them to Url and returns the decoded outputs. The
 * constructor fills Url and the shared irmHeader once, and every later call sends that same header
 * instance. A change to its serviceId therefore applies from the next call on. String payloads go
 * out and come back unparsed, and typed results are unboxed from the first slot of the returned
 * array.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace com.ibm.telvabex
{
    /// <summary>
    /// DesignerCategory("code") makes the IDE open this class in code view instead of a designer.
    /// DebuggerStepThrough makes the debugger step over these wrapper methods. WebServiceBinding
    /// names the binding that the SoapRpcMethod operations below belong to.
    /// </summary>
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "RecordsOperationsControllerEJBSoapBinding", Namespace = "http://ibm.com")]
    [DebuggerStepThrough()]
    public class RecordsOperationsControllerEJBService : SoapHttpClientProtocol
    {
        /// <summary>
        /// Every SoapHeader attribute in the class refers to this member by the string "irmHeader".
        /// Renaming it, or making it non-public, breaks the lookup of the header at call time. The
        /// framework reads the field on each call, so a new object assigned here is sent from then
        /// on.
        /// </summary>
        public IRMHeader irmHeader;

        /// <summary>
        /// Neither argument is checked here; both are used exactly as given, and a bad url only
        /// shows up when the first call is made.
        /// </summary>
        public RecordsOperationsControllerEJBService(string serviceId, string url)
        {
            this.Url = url;
            // Each client instance builds its own header object. Two clients made with different
            // service ids therefore never overwrite each other's value.
            irmHeader = new IRMHeader();
            irmHeader.serviceId = serviceId;
        }

        /// <summary>
        /// Direction In means the header travels only in the request, so the service id is sent
        /// with every call and no header is read back from the response.
        /// </summary>
        [SoapRpcMethod("", RequestNamespace = "http://ibm.com", ResponseNamespace = "http://ibm.com")]
        [SoapHeader("irmHeader", Direction = SoapHeaderDirection.In)]
        public long addReservation(string strXML, int enumValidateUserForChargeOut)
        {
            // The first argument to Invoke must equal this C# method's name, because the framework
            // uses it to find this method and read its attributes. The array must list values in
            // the same order as the parameters, since RPC encoding writes them by position.
            object[] results = this.Invoke("addReservation", new object[] {
                        strXML,
                        enumValidateUserForChargeOut});
            // Unboxing to long throws InvalidCastException if the response held another type. A
            // SOAP fault never reaches this line, because Invoke throws SoapException first.
            return ((long)(results[0]));
        }

        [SoapRpcMethod("", RequestNamespace = "http://ibm.com", ResponseNamespace = "http://ibm.com")]
        [SoapHeader("irmHeader", Direction = SoapHeaderDirection.In)]
        public void updateReservation(long lReservationID, string strXML, int enumValidateUserForChargeOut)
        {
            // The result array of a void operation is ignored; returning without an exception is
            // the only sign of success.
            this.Invoke("updateReservation", new object[] {
                        lReservationID,
                        strXML,
                        enumValidateUserForChargeOut});
        }

        [SoapRpcMethod("", RequestNamespace = "http://ibm.com", ResponseNamespace = "http://ibm.com")]
        [SoapHeader("irmHeader", Direction = SoapHeaderDirection.In)]
        public void deleteReservation(long lReservationID, int enumValidateUserForChargeOut)
        {
            this.Invoke("deleteReservation", new object[] {
                        lReservationID,
                        enumValidateUserForChargeOut});
        }

        [SoapRpcMethod("", RequestNamespace = "http://ibm.com", ResponseNamespace = "http://ibm.com")]
        [SoapHeader("irmHeader", Direction = SoapHeaderDirection.In)]
        public string getReservationList()
        {
            // An empty array sends a request with no body parameters, only the header carrying
            // serviceId.
            object[] results = this.Invoke("getReservationList", new object[0]);
            return ((string)(results[0]));
        }

        [SoapRpcMethod("", RequestNamespace = "http://ibm.com", ResponseNamespace = "http://ibm.com")]
        [SoapHeader("irmHeader", Direction = SoapHeaderDirection.In)]
        public string getChargeOutFromReservation(long lReservationID)
        {
            // For example, getChargeOutFromReservation(42) sends one value, 42, and returns
            // whatever string the service put first in its response.
            object[] results = this.Invoke("getChargeOutFromReservation", new object[] {
                        lReservationID});
            return ((string)(results[0]));
        }

        [SoapRpcMethod("", RequestNamespace = "http://ibm.com", ResponseNamespace = "http://ibm.com")]
        [SoapHeader("irmHeader", Direction = SoapHeaderDirection.In)]
        public long convertReservationToChargeOut(long lReservationID, int enumValidateUserForChargeOut, string strXML)
        {
            // Here the int comes before the string, unlike in addReservation, and the array
            // mirrors that signature. Parameter and array order must be changed together.
            object[] results = this.Invoke("convertReservationToChargeOut", new object[] {
                        lReservationID,
                        enumValidateUserForChargeOut,
                        strXML});
            return ((long)(results[0]));
        }

        [SoapRpcMethod("", RequestNamespace = "http://ibm.com", ResponseNamespace = "http://ibm.com")]
        [SoapHeader("irmHeader", Direction = SoapHeaderDirection.In)]
        public string getReservationListByUserID(long lUserID)
        {
            // The user id goes out as the only argument, and the returned list is handed back as
            // one string without any parsing.
            object[] results = this.Invoke("getReservationListByUserID", new object[] {
                        lUserID});
            return ((string)(results[0]));
        }

        [SoapRpcMethod("", RequestNamespace = "http://ibm.com", ResponseNamespace = "http://ibm.com")]
        [SoapHeader("irmHeader", Direction = SoapHeaderDirection.In)]
        public string getReservationListByFilePlanComponentID(long filePlanComponentId)
        {
            object[] results = this.Invoke("getReservationListByFilePlanComponentID", new object[] {
                        filePlanComponentId});
            return ((string)(results[0]));
        }

        [SoapRpcMethod("", RequestNamespace = "http://ibm.com", ResponseNamespace = "http://ibm.com")]
        [SoapHeader("irmHeader", Direction = SoapHeaderDirection.In)]
        public string getReservationByID(long lReservationID)
        {
            object[] results = this.Invoke("getReservationByID", new object[] {
                        lReservationID});
            return ((string)(results[0]));
        }

        [SoapRpcMethod("", RequestNamespace = "http://ibm.com", ResponseNamespace = "http://ibm.com")]
        [SoapHeader("irmHeader", Direction = SoapHeaderDirection.In)]
        public long getChargeOutIDForFilePlanComponentID(long lFilePlanComponentID)
        {
            // The long result comes from results[0] exactly as the service returns it; this client
            // adds no check on its value.
            object[] results = this.Invoke("getChargeOutIDForFilePlanComponentID", new object[] {
                        lFilePlanComponentID});
            return ((long)(results[0]));
        }

        [SoapRpcMethod("", RequestNamespace = "http://ibm.com", ResponseNamespace = "http://ibm.com")]
        [SoapHeader("irmHeader", Direction = SoapHeaderDirection.In)]
        public long passOn(long lChargeOutID, long lUserID, string strPassOnDate, string strChargeOutDueDate, int enumValidateUserForChargeOut)
        {
            // The two date strings are passed through with no formatting or parsing here, so their
            // text must already be in the form the service expects.
            object[] results = this.Invoke("passOn", new object[] {
                        lChargeOutID,
                        lUserID,
                        strPassOnDate,
                        strChargeOutDueDate,
                        enumValidateUserForChargeOut});
            return ((long)(results[0]));
        }

        [SoapRpcMethod("", RequestNamespace = "http://ibm.com", ResponseNamespace = "http://ibm.com")]
        [SoapHeader("irmHeader", Direction = SoapHeaderDirection.In)]
        public void passOnFilePlanComponentList(string strFPCXML, long lUserID, string strPassOnDate, string strChargeOutDueDate, int enumValidateUserForChargeOut)
        {
            // This call takes a string in the place where passOn takes a single id, keeps the
            // other four values in the same order, and returns nothing.
            this.Invoke("passOnFilePlanComponentList", new object[] {
                        strFPCXML,
                        lUserID,
                        strPassOnDate,
                        strChargeOutDueDate,
                        enumValidateUserForChargeOut});
        }

        [SoapRpcMethod("", RequestNamespace = "http://ibm.com", ResponseNamespace = "http://ibm.com")]
        [SoapHeader("irmHeader", Direction = SoapHeaderDirection.In)]
        public void putAwayFilePlanComponentList(string strFPCXML, string strPutAwayDate, int enumValidateUserForChargeOut)
        {
            // The three values are sent in signature order, and the call returns nothing.
            this.Invoke("putAwayFilePlanComponentList", new object[] {
                        strFPCXML,
                        strPutAwayDate,
                        enumValidateUserForChargeOut});
        }

        [SoapRpcMethod("", RequestNamespace = "http://ibm.com", ResponseNamespace = "http://ibm.com")]
        [SoapHeader("irmHeader", Direction = SoapHeaderDirection.In)]
        public long addChargeOut(string strXML, int enumValidateUserForChargeOut)
        {
            // The new long value is unboxed from the first slot of the response.
            object[] results = this.Invoke("addChargeOut", new object[] {
                        strXML,
                        enumValidateUserForChargeOut});
            return ((long)(results[0]));
        }

        [SoapRpcMethod("", RequestNamespace = "http://ibm.com", ResponseNamespace = "http://ibm.com")]
        [SoapHeader("irmHeader", Direction = SoapHeaderDirection.In)]
        public void putAway(long lChargeOutID, string strPutAwayDate, int enumValidateUserForChargeOut)
        {
            this.Invoke("putAway", new object[] {
                        lChargeOutID,
                        strPutAwayDate,
                        enumValidateUserForChargeOut});
        }

        [SoapRpcMethod("", RequestNamespace = "http://ibm.com", ResponseNamespace = "http://ibm.com")]
        [SoapHeader("irmHeader", Direction = SoapHeaderDirection.In)]
        public void updateChargeOut(long lChargeOutID, string strXML, int enumValidateUserForChargeOut)
        {
            this.Invoke("updateChargeOut", new object[] {
                        lChargeOutID,
                        strXML,
                        enumValidateUserForChargeOut});
        }

        [SoapRpcMethod("", RequestNamespace = "http://ibm.com", ResponseNamespace = "http://ibm.com")]
        [SoapHeader("irmHeader", Direction = SoapHeaderDirection.In)]
        public void deleteChargeOut(long lChargeOutID, int enumValidateUserForChargeOut)
        {
            this.Invoke("deleteChargeOut", new object[] {
                        lChargeOutID,
                        enumValidateUserForChargeOut});
        }

        [SoapRpcMethod("", RequestNamespace = "http://ibm.com", ResponseNamespace = "http://ibm.com")]
        [SoapHeader("irmHeader", Direction = SoapHeaderDirection.In)]
        public string getChargeOutList()
        {
            // With no parameters, the request carries only the header, and the reply's first
            // output is returned as a string.
            object[] results = this.Invoke("getChargeOutList", new object[0]);
            return ((string)(results[0]));
        }

        [SoapRpcMethod("", RequestNamespace = "http://ibm.com", ResponseNamespace = "http://ibm.com")]
        [SoapHeader("irmHeader", Direction = SoapHeaderDirection.In)]
        public string getChargeOutListByUserID(long lUserID)
        {
            object[] results = this.Invoke("getChargeOutListByUserID", new object[] {
                        lUserID});
            return ((string)(results[0]));
        }

        [SoapRpcMethod("", RequestNamespace = "http://ibm.com", ResponseNamespace = "http://ibm.com")]
        [SoapHeader("irmHeader", Direction = SoapHeaderDirection.In)]
        public string getChargeOutByID(long lChargeOutID)
        {
            object[] results = this.Invoke("getChargeOutByID", new object[] {
                        lChargeOutID});
            return ((string)(results[0]));
        }

        [SoapRpcMethod("", RequestNamespace = "http://ibm.com", ResponseNamespace = "http://ibm.com")]
        [SoapHeader("irmHeader", Direction = SoapHeaderDirection.In)]
        public long purgeChargeOutHistory(string strWhereClause)
        {
            // The string argument is forwarded verbatim, and the long that the service returns is
            // unboxed directly.
            object[] results = this.Invoke("purgeChargeOutHistory", new object[] {
                        strWhereClause});
            return ((long)(results[0]));
        }

        [SoapRpcMethod("", RequestNamespace = "http://ibm.com", ResponseNamespace = "http://ibm.com")]
        [SoapHeader("irmHeader", Direction = SoapHeaderDirection.In)]
        public string getChargeOutHistoryList(long lFilePlanComponentID)
        {
            object[] results = this.Invoke("getChargeOutHistoryList", new object[] {
                        lFilePlanComponentID});
            return ((string)(results[0]));
        }

        [SoapRpcMethod("", RequestNamespace = "http://ibm.com", ResponseNamespace = "http://ibm.com")]
        [SoapHeader("irmHeader", Direction = SoapHeaderDirection.In)]
        public void deleteChargeOutHistoryList(string strXML)
        {
            // A void call with one string argument; the result array is discarded.
            this.Invoke("deleteChargeOutHistoryList", new object[] {
                        strXML});
        }
    }
}
