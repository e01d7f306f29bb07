/*
 * Acts as a synchronous SOAP client for remote permission and security-descriptor operations,
 * following the same pattern as the records client. The constructor stores Url and builds one
 * header holding serviceId, and that header goes with every request. Each method passes its
 * arguments positionally to the inherited Invoke and unboxes the first output, a string or a bool,
 * or ignores the output for void calls.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace com.ibm.telvabex
{
    [DebuggerStepThrough()]
    [WebServiceBinding(Name = "SecurityControllerEJBSoapBinding", Namespace = "http://ibm.com")]
    [DesignerCategory("code")]
    public class SecurityControllerEJBService : SoapHttpClientProtocol
    {
        /// <summary>
        /// The attribute string "irmHeader" binds to this member by name, so the member must keep
        /// that name and stay public.
        /// </summary>
        public IRMHeader irmHeader;

        /// <summary>
        /// Url is stored before the header is built; neither value is validated, and problems
        /// surface only on the first call.
        /// </summary>
        public SecurityControllerEJBService(string serviceId, string url)
        {
            this.Url = url;
            irmHeader = new IRMHeader();
            irmHeader.serviceId = serviceId;
        }

        /// <summary>
        /// Direction In sends the header only in the request and never reads it back from the
        /// response.
        /// </summary>
        [SoapRpcMethod("", RequestNamespace = "http://ibm.com", ResponseNamespace = "http://ibm.com")]
        [SoapHeader("irmHeader", Direction = SoapHeaderDirection.In)]
        public void setAttributePermissions(long definitionId, string listXML)
        {
            // Invoke finds this method by the name string, so that string must match the C# method
            // name exactly.
            this.Invoke("setAttributePermissions", new object[] {
                        definitionId,
                        listXML});
        }

        [SoapRpcMethod("", RequestNamespace = "http://ibm.com", ResponseNamespace = "http://ibm.com")]
        [SoapHeader("irmHeader", Direction = SoapHeaderDirection.In)]
        public string getEffectiveAttributePermissions(long definitionId)
        {
            object[] results = this.Invoke("getEffectiveAttributePermissions", new object[] {
                        definitionId});
            return ((string)(results[0]));
        }

        [SoapRpcMethod("", RequestNamespace = "http://ibm.com", ResponseNamespace = "http://ibm.com")]
        [SoapHeader("irmHeader", Direction = SoapHeaderDirection.In)]
        public string getAttributePermissions(long attributeDefId, string filter, int blockStart, int blockSize)
        {
            // The paging values pass through unchecked. For example, getAttributePermissions(7,
            // filter, 0, 50) sends 7, filter, 0 and 50 in that order.
            object[] results = this.Invoke("getAttributePermissions", new object[] {
                        attributeDefId,
                        filter,
                        blockStart,
                        blockSize});
            return ((string)(results[0]));
        }

        [SoapRpcMethod("", RequestNamespace = "http://ibm.com", ResponseNamespace = "http://ibm.com")]
        [SoapHeader("irmHeader", Direction = SoapHeaderDirection.In)]
        public void deleteAttributePermissions(long definitionId, string listXML)
        {
            this.Invoke("deleteAttributePermissions", new object[] {
                        definitionId,
                        listXML});
        }

        [SoapRpcMethod("", RequestNamespace = "http://ibm.com", ResponseNamespace = "http://ibm.com")]
        [SoapHeader("irmHeader", Direction = SoapHeaderDirection.In)]
        public string getEffectiveUserSecurityDescriptors()
        {
            // The request has no body parameters, only the header.
            object[] results = this.Invoke("getEffectiveUserSecurityDescriptors", new object[0]);
            return ((string)(results[0]));
        }

        [SoapRpcMethod("", RequestNamespace = "http://ibm.com", ResponseNamespace = "http://ibm.com")]
        [SoapHeader("irmHeader", Direction = SoapHeaderDirection.In)]
        public string getMissingSecurityDescriptors(long userId, long fpcId)
        {
            object[] results = this.Invoke("getMissingSecurityDescriptors", new object[] {
                        userId,
                        fpcId});
            return ((string)(results[0]));
        }

        [SoapRpcMethod("", RequestNamespace = "http://ibm.com", ResponseNamespace = "http://ibm.com")]
        [SoapHeader("irmHeader", Direction = SoapHeaderDirection.In)]
        public bool hasSufficientSecurityDescriptors(long userId, long fpcId)
        {
            object[] results = this.Invoke("hasSufficientSecurityDescriptors", new object[] {
                        userId,
                        fpcId});
            // The response's first output is unboxed to bool, and any other type raises
            // InvalidCastException.
            return ((bool)(results[0]));
        }

        [SoapRpcMethod("", RequestNamespace = "http://ibm.com", ResponseNamespace = "http://ibm.com")]
        [SoapHeader("irmHeader", Direction = SoapHeaderDirection.In)]
        public string getEffectiveUserClassificationGuideEntries(long guideId, int blockStart, int blockSize)
        {
            object[] results = this.Invoke("getEffectiveUserClassificationGuideEntries", new object[] {
                        guideId,
                        blockStart,
                        blockSize});
            return ((string)(results[0]));
        }

        [SoapRpcMethod("", RequestNamespace = "http://ibm.com", ResponseNamespace = "http://ibm.com")]
        [SoapHeader("irmHeader", Direction = SoapHeaderDirection.In)]
        public string getExtendedPermissionList(long filePlanComponentID, string filter, int blockStart, int blockSize)
        {
            // The same four-value paging shape as getAttributePermissions is used, with the values
            // in signature order.
            object[] results = this.Invoke("getExtendedPermissionList", new object[] {
                        filePlanComponentID,
                        filter,
                        blockStart,
                        blockSize});
            return ((string)(results[0]));
        }
    }
}
