/*
 * Two SOAP client proxies give callers access to a remote navigation service and a remote query
 * service over HTTP. Each public method puts its arguments into an object array and passes them,
 * with the operation name, to the inherited Invoke. It then casts the first returned value back to
 * the declared type, or discards the result for void operations. Each constructor stores the
 * endpoint address and builds one IRMHeader carrying the given service id. The SoapHeader
 * attribute on every method sends that header object with each request. No argument or result is
 * checked or parsed here; the server alone decides what the strings and ids mean.
 */
namespace com.ibm.telvabex
{
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;


    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these proxy methods. The binding name and
    /// namespace given here label the SOAP messages sent by every method of this class.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="NavigationControllerEJBSoapBinding", Namespace="http://ibm.com")]
    public class NavigationControllerEJBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// The serializer reads this field on every call, through the SoapHeader attributes below,
        /// so a change to serviceId after construction applies to all later requests on this
        /// instance. The attributes refer to the field by the string "irmHeader", so renaming the
        /// field without changing each attribute breaks header lookup.
        /// </summary>
        public IRMHeader irmHeader;

        /// <summary>
        /// Sets the inherited Url, which Invoke posts to, and creates a new header for each
        /// instance, so two proxies built with different service ids never share header state.
        /// Neither argument is checked here; a bad url shows up only when the first remote call is
        /// made.
        /// </summary>
        public NavigationControllerEJBService(string serviceId, string url) {
            this.Url = url;
            this.irmHeader = new IRMHeader();
            this.irmHeader.serviceId = serviceId;
        }
  
        /// <summary>
        /// Direction In means the header is written into the request only; a header in the reply is
        /// not read back into irmHeader. The empty first argument sends an empty SOAPAction. RPC
        /// style names the request element after the operation and its parts after the parameters,
        /// so renaming a parameter changes the message sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeader("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getTargetList(long filePlanViewId, long filePlanComponentId, long partId, string compDefList, int blockStart, int blockSize) {
            // Invoke looks up this method's SOAP metadata by the name string, so the string must
            // match the C# method name. The array must list the arguments in the declared
            // parameter order. blockStart and blockSize are forwarded with no range check; a
            // negative or zero block size reaches the server unchanged.
            object[] results = this.Invoke("getTargetList", new object[] {
                        filePlanViewId,
                        filePlanComponentId,
                        partId,
                        compDefList,
                        blockStart,
                        blockSize});
            // results[0] holds the single return value. The string cast lets a null reply through
            // as null rather than failing. A SOAP fault from the server surfaces as an exception
            // thrown by Invoke before this line runs.
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeader("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public long getPartitionIdByFullPath(string path, int dualNamingOption) {
            object[] results = this.Invoke("getPartitionIdByFullPath", new object[] {
                        path,
                        dualNamingOption});
            // Unlike the string methods, this cast is an unboxing, so the returned object must be
            // a boxed long. A null result throws here instead of turning into zero.
            return ((long)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeader("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getPartitionIdListByFullPath(string fullPath, int dualNamingOption) {
            // Takes the same arguments as getPartitionIdByFullPath but returns the server's reply
            // as one string. This proxy does not split or parse it, so callers handle its format
            // themselves.
            object[] results = this.Invoke("getPartitionIdListByFullPath", new object[] {
                        fullPath,
                        dualNamingOption});
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeader("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public long getFilePlanComponentIdByFullPath(string fullPath, int option) {
            // option is sent as a plain int. The proxy defines no named values for it, so any
            // meaning comes from the server.
            object[] results = this.Invoke("getFilePlanComponentIdByFullPath", new object[] {
                        fullPath,
                        option});
            return ((long)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeader("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getFilePlanComponentIdListByFullPath(string fullPath, int option) {
            object[] results = this.Invoke("getFilePlanComponentIdListByFullPath", new object[] {
                        fullPath,
                        option});
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeader("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getFullPathById(long fileComponentId, long viewId, int option) {
            // Both ids are long, so swapping fileComponentId and viewId in this array would still
            // compile and serialize. The message would then carry each value under the other's
            // part name, and nothing local would catch it.
            object[] results = this.Invoke("getFullPathById", new object[] {
                        fileComponentId,
                        viewId,
                        option});
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeader("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getFullPathListById(long fileComponentId, int option) {
            // Unlike getFullPathById, this call takes no view id, so its array has two entries.
            // The array length must match the declared parameter count.
            object[] results = this.Invoke("getFullPathListById", new object[] {
                        fileComponentId,
                        option});
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeader("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getSourceList(long filePlanViewId, long filePlanComponentId, int blockStart, int blockSize) {
            // Unlike getTargetList, this call sends no partId, so it passes four entries. The
            // block arguments are again forwarded unchecked.
            object[] results = this.Invoke("getSourceList", new object[] {
                        filePlanViewId,
                        filePlanComponentId,
                        blockStart,
                        blockSize});
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeader("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getPartitionFullPathById(long partId, long viewId, int dualNamingOption) {
            // Same three-argument shape as getFullPathById: a long id, the long viewId, then an
            // int option. This keeps the same risk that swapping the two longs goes unnoticed.
            object[] results = this.Invoke("getPartitionFullPathById", new object[] {
                        partId,
                        viewId,
                        dualNamingOption});
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeader("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getPartitionFullPathListById(long partId, int dualNamingOption) {
            // The list form drops the view id and returns the server's string as it arrives.
            object[] results = this.Invoke("getPartitionFullPathListById", new object[] {
                        partId,
                        dualNamingOption});
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeader("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getPartitionList(long fpcId, long viewId) {
            // Neither id is validated, so zero or negative values are sent as given.
            object[] results = this.Invoke("getPartitionList", new object[] {
                        fpcId,
                        viewId});
            return ((string)(results[0]));
        }
    }
    
    /// <summary>
    /// Built the same way as the navigation proxy, but bound to its own binding name. It therefore
    /// needs its own instance, url and service id.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="QueryControllerEJBSoapBinding", Namespace="http://ibm.com")]
    public class QueryControllerEJBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Separate from the navigation proxy's header, so setting a service id on one instance
        /// never affects the other.
        /// </summary>
        public IRMHeader irmHeader;
        
        /// <summary>
        /// Same setup as the navigation constructor: the url for Invoke and a new header holding
        /// the service id.
        /// </summary>
        public QueryControllerEJBService(string serviceId, string url) {
            this.Url = url;
            this.irmHeader = new IRMHeader();
            this.irmHeader.serviceId = serviceId;
        }

        /// <summary>
        /// strFieldsXML is sent as a plain string. The serializer escapes its markup characters, so
        /// the XML arrives as text content, not as nested elements. The proxy neither builds nor
        /// validates that XML.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeader("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string runQuery(string strFieldsXML, int queryResultOption) {
            object[] results = this.Invoke("runQuery", new object[] {
                        strFieldsXML,
                        queryResultOption});
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeader("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string runQueryById(long lQueryID, int queryResultOption) {
            object[] results = this.Invoke("runQueryById", new object[] {
                        lQueryID,
                        queryResultOption});
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeader("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getReportObjectsList(int objecType) {
            // In RPC style the parameter name becomes the name of the part sent, so the value goes
            // out under the spelling objecType; renaming the parameter would change the message.
            object[] results = this.Invoke("getReportObjectsList", new object[] {
                        objecType});
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeader("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getReportColumnsList(long definitionId) {
            object[] results = this.Invoke("getReportColumnsList", new object[] {
                        definitionId});
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeader("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public long addQuery(string strFieldsXML) {
            // Returns a long through the same unboxing cast as the path lookups, so a reply
            // without a value throws instead of returning zero.
            object[] results = this.Invoke("addQuery", new object[] {
                        strFieldsXML});
            return ((long)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeader("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void setUserGroupListToQuery(long lQueryID, string strXmlList) {
            // Void operations ignore Invoke's result array. Success is signalled only by Invoke
            // returning without an exception.
            this.Invoke("setUserGroupListToQuery", new object[] {
                        lQueryID,
                        strXmlList});
        }

        [System.Web.Services.Protocols.SoapHeader("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void deleteQuery(long lQueryID) {
            // Only the id is sent, and the proxy keeps no local record of queries, so deleting an
            // unknown id is reported, if at all, only by the server.
            this.Invoke("deleteQuery", new object[] {
                        lQueryID});
        }

        [System.Web.Services.Protocols.SoapHeader("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void deleteUserGroupListFromQuery(long lQueryID, string strXmlList) {
            // Takes the same id and list pair as setUserGroupListToQuery. Both send strXmlList
            // unparsed.
            this.Invoke("deleteUserGroupListFromQuery", new object[] {
                        lQueryID,
                        strXmlList});
        }

        [System.Web.Services.Protocols.SoapHeader("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getQueryById(long lQueryID) {
            // The query comes back as one string, with no local caching; every call goes to the
            // server.
            object[] results = this.Invoke("getQueryById", new object[] {
                        lQueryID});
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeader("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getQueryList(string strFiltersXML) {
            object[] results = this.Invoke("getQueryList", new object[] {
                        strFiltersXML});
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeader("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void updateQuery(long lQueryID, string strImage) {
            // strImage is forwarded as a single string. Any expected format is defined by the
            // server, not checked here.
            this.Invoke("updateQuery", new object[] {
                        lQueryID,
                        strImage});
        }

        [System.Web.Services.Protocols.SoapHeader("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getUserGroupListForQuery(long lQueryID, int usrGrpTyp, string filter, int blockStart, int blockSize) {
            // Five arguments in declared order. usrGrpTyp and the block bounds are ints with no
            // range check, and filter is passed through unchanged.
            object[] results = this.Invoke("getUserGroupListForQuery", new object[] {
                        lQueryID,
                        usrGrpTyp,
                        filter,
                        blockStart,
                        blockSize});
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeader("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getQueryListForUser(long lUserID) {
            object[] results = this.Invoke("getQueryListForUser", new object[] {
                        lUserID});
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeader("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public long addReportLayout(string fieldsXML) {
            // Same long-returning pattern as addQuery. The unboxing cast requires a boxed long in
            // results[0].
            object[] results = this.Invoke("addReportLayout", new object[] {
                        fieldsXML});
            return ((long)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeader("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void setUserGroupListToReportLayout(long reportLayoutID, string strXmlList) {
            // Mirrors setUserGroupListToQuery for report layouts; the list string is sent without
            // any local parsing.
            this.Invoke("setUserGroupListToReportLayout", new object[] {
                        reportLayoutID,
                        strXmlList});
        }

        [System.Web.Services.Protocols.SoapHeader("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void deleteReportLayout(long reportLayoutID) {
            // Void call; only a missing exception from Invoke indicates that the server accepted
            // it.
            this.Invoke("deleteReportLayout", new object[] {
                        reportLayoutID});
        }

        [System.Web.Services.Protocols.SoapHeader("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void deleteUserGroupListFromReportLayout(long lReportLayoutID, string strXmlList) {
            // Same pair as setUserGroupListToReportLayout, with the id parameter named
            // lReportLayoutID. That name is the part name sent on the wire.
            this.Invoke("deleteUserGroupListFromReportLayout", new object[] {
                        lReportLayoutID,
                        strXmlList});
        }

        [System.Web.Services.Protocols.SoapHeader("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getReportLayoutById(long lReportLayoutID) {
            // Returns the layout as the server's raw string.
            object[] results = this.Invoke("getReportLayoutById", new object[] {
                        lReportLayoutID});
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeader("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getReportLayoutList() {
            // An operation with no parameters still passes an array, here an empty one, to match
            // the empty parameter list.
            object[] results = this.Invoke("getReportLayoutList", new object[0]);
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeader("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void updateReportLayout(long lReportLayoutID, string fieldsXML) {
            // The id comes first, then fieldsXML, matching the declared order that Invoke
            // serializes against.
            this.Invoke("updateReportLayout", new object[] {
                        lReportLayoutID,
                        fieldsXML});
        }

        [System.Web.Services.Protocols.SoapHeader("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getReportLayoutListForUser(long lUserID, long lFilePlanComponentDefinitionID) {
            // Two long ids in declared order. Swapping lUserID and lFilePlanComponentDefinitionID
            // would compile and send each value under the other's name.
            object[] results = this.Invoke("getReportLayoutListForUser", new object[] {
                        lUserID,
                        lFilePlanComponentDefinitionID});
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeader("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getReportLayoutListForFilePlanComponentDefinition(long lFilePlanComponentDefinitionID) {
            // Single long argument; the result string is returned as is.
            object[] results = this.Invoke("getReportLayoutListForFilePlanComponentDefinition", new object[] {
                        lFilePlanComponentDefinitionID});
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeader("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getUserGroupListForReportLayout(long reportLayoutId, int usrGrpTyp, string filter, int blockStart, int blockSize) {
            // Same shape and ordering rules as getUserGroupListForQuery, with reportLayoutId in
            // place of the query id. The block bounds and filter are forwarded without checks.
            object[] results = this.Invoke("getUserGroupListForReportLayout", new object[] {
                        reportLayoutId,
                        usrGrpTyp,
                        filter,
                        blockStart,
                        blockSize});
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeader("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getPrintableVersion(string xml, string reportLt) {
            // Both strings pass through unchanged under the part names xml and reportLt. The
            // returned string is handed back without processing.
            object[] results = this.Invoke("getPrintableVersion", new object[] {
                        xml,
                        reportLt});
            return ((string)(results[0]));
        }
    }
}
