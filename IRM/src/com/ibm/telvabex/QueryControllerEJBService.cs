/*
 * Exposes the query and report-layout operations of a remote SOAP service as client proxy methods.
 * The constructor records the endpoint URL and builds an IRMHeader holding the service id, and
 * every method sends that same header with its request. Each method passes its own name and an
 * argument array to the inherited Invoke, which makes the call synchronously. Methods with a
 * return type return results[0] cast to that type, and void methods ignore what Invoke returns.
 * Query and report-layout methods form parallel groups for adding, updating, deleting, fetching
 * and assigning user-group lists. These groups are linked only by the ids that callers pass back
 * in.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace com.ibm.telvabex {
    /// <summary>
    /// The binding namespace is the same string used as RequestNamespace and ResponseNamespace on
    /// every method in this class.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="QueryControllerEJBSoapBinding", Namespace="http://ibm.com")]
    public class QueryControllerEJBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// This field is public and mutable. Every method reads it when the call is made, so
        /// callers that share one instance also share one serviceId.
        /// </summary>
        public IRMHeader irmHeader;
        /// <summary>
        /// url goes into the inherited Url before any call. serviceId is stored in a new header, so
        /// each proxy instance owns its own header object.
        /// </summary>
        public QueryControllerEJBService(string serviceId, string url) {
            base.Url = url;
            irmHeader = new IRMHeader();
            irmHeader.serviceId = serviceId;
        }
        /// <summary>
        /// The header attribute's member name must match the irmHeader field exactly. The empty
        /// action string leaves the SOAP action blank, and RPC style wraps the parameters in an
        /// element named after the method.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string runQuery(string strFieldsXML, int queryResultOption) {
            // strFieldsXML is forwarded as a plain string. Nothing here parses or builds it; only
            // the standard SOAP string serialization is applied.
            object[] results = this.Invoke("runQuery", new object[] {
                        strFieldsXML,
                        queryResultOption});
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string runQueryById(long lQueryID, int queryResultOption) {
            // Takes a stored query's id instead of field XML, and passes the same result option
            // through unchanged.
            object[] results = this.Invoke("runQueryById", new object[] {
                        lQueryID,
                        queryResultOption});
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getReportObjectsList(int objecType) {
            // In RPC style the C# parameter names become element names in the request, so renaming
            // objecType changes what goes over the wire.
            object[] results = this.Invoke("getReportObjectsList", new object[] {
                        objecType});
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getReportColumnsList(long definitionId) {
            object[] results = this.Invoke("getReportColumnsList", new object[] {
                        definitionId});
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public long addQuery(string strFieldsXML) {
            // The long is unboxed from the first result element. The other query methods here take
            // a query id of this same type.
            object[] results = this.Invoke("addQuery", new object[] {
                        strFieldsXML});
            return ((long)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void setUserGroupListToQuery(long lQueryID, string strXmlList) {
            // No result is read. A return without an exception is the only sign of success, so a
            // fault from the service reaches the caller as an exception.
            this.Invoke("setUserGroupListToQuery", new object[] {
                        lQueryID,
                        strXmlList});
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void deleteQuery(long lQueryID) {
            // A single value must still be wrapped in an array, because Invoke takes its arguments
            // only as an object array.
            this.Invoke("deleteQuery", new object[] {
                        lQueryID});
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void deleteUserGroupListFromQuery(long lQueryID, string strXmlList) {
            this.Invoke("deleteUserGroupListFromQuery", new object[] {
                        lQueryID,
                        strXmlList});
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getQueryById(long lQueryID) {
            object[] results = this.Invoke("getQueryById", new object[] {
                        lQueryID});
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getQueryList(string strFiltersXML) {
            object[] results = this.Invoke("getQueryList", new object[] {
                        strFiltersXML});
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void updateQuery(long lQueryID, string strImage) {
            // strImage is sent unchanged together with the id, and any format it must follow is
            // set by the service.
            this.Invoke("updateQuery", new object[] {
                        lQueryID,
                        strImage});
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getUserGroupListForQuery(long lQueryID, int usrGrpTyp, string filter, int blockStart, int blockSize) {
            // The five values are bound in their declared order. usrGrpTyp, filter and the paging
            // pair get no range check, so a blockSize of 0, for example, is sent as 0.
            object[] results = this.Invoke("getUserGroupListForQuery", new object[] {
                        lQueryID,
                        usrGrpTyp,
                        filter,
                        blockStart,
                        blockSize});
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getQueryListForUser(long lUserID) {
            object[] results = this.Invoke("getQueryListForUser", new object[] {
                        lUserID});
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public long addReportLayout(string fieldsXML) {
            // Mirrors addQuery for report layouts: the long result is unboxed from the first array
            // element.
            object[] results = this.Invoke("addReportLayout", new object[] {
                        fieldsXML});
            return ((long)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void setUserGroupListToReportLayout(long reportLayoutID, string strXmlList) {
            // Parallel to setUserGroupListToQuery, but keyed by a report layout id instead of a
            // query id.
            this.Invoke("setUserGroupListToReportLayout", new object[] {
                        reportLayoutID,
                        strXmlList});
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void deleteReportLayout(long reportLayoutID) {
            this.Invoke("deleteReportLayout", new object[] {
                        reportLayoutID});
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void deleteUserGroupListFromReportLayout(long lReportLayoutID, string strXmlList) {
            // This parameter is named lReportLayoutID, while deleteReportLayout names it
            // reportLayoutID. RPC style puts these names into the request, so they cannot be
            // swapped without changing the message.
            this.Invoke("deleteUserGroupListFromReportLayout", new object[] {
                        lReportLayoutID,
                        strXmlList});
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getReportLayoutById(long lReportLayoutID) {
            object[] results = this.Invoke("getReportLayoutById", new object[] {
                        lReportLayoutID});
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getReportLayoutList() {
            // An empty array stands for an operation with no arguments.
            object[] results = this.Invoke("getReportLayoutList", new object[0]);
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void updateReportLayout(long lReportLayoutID, string fieldsXML) {
            this.Invoke("updateReportLayout", new object[] {
                        lReportLayoutID,
                        fieldsXML});
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getReportLayoutListForUser(long lUserID, long lFilePlanComponentDefinitionID) {
            // Both ids are long, so swapping the user id and the definition id would still
            // compile. The order here has to follow the parameter list.
            object[] results = this.Invoke("getReportLayoutListForUser", new object[] {
                        lUserID,
                        lFilePlanComponentDefinitionID});
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getReportLayoutListForFilePlanComponentDefinition(long lFilePlanComponentDefinitionID) {
            object[] results = this.Invoke("getReportLayoutListForFilePlanComponentDefinition", new object[] {
                        lFilePlanComponentDefinitionID});
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getUserGroupListForReportLayout(long reportLayoutId, int usrGrpTyp, string filter, int blockStart, int blockSize) {
            // Same shape as getUserGroupListForQuery, but the first value is a report layout id
            // and the operation name differs.
            object[] results = this.Invoke("getUserGroupListForReportLayout", new object[] {
                        reportLayoutId,
                        usrGrpTyp,
                        filter,
                        blockStart,
                        blockSize});
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getPrintableVersion(string xml, string reportLt) {
            // Both strings are forwarded in order, and the caller gets back whatever string the
            // service returns in the first result slot.
            object[] results = this.Invoke("getPrintableVersion", new object[] {
                        xml,
                        reportLt});
            return ((string)(results[0]));
        }
    }
}
