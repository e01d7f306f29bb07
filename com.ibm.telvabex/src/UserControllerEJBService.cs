/*
 * Exposes user, group, locale and time-zone operations of a remote SOAP service as synchronous
 * client calls. The constructor fixes the endpoint URL and an IRMHeader carrying the service ID,
 * and every method sends that header, posts its arguments as an RPC-style request through Invoke,
 * and unboxes the first result element. Users and groups are addressed by numeric ID, by external
 * ID plus host ID, or by host and name; records and member lists travel as XML strings. Several
 * getters take no arguments, so their requests carry nothing but the header.
 */
namespace com.ibm.telvabex {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// Same attribute set as the tools proxy; only the binding name differs, and the namespace is
    /// shared.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UserControllerEJBSoapBinding", Namespace="http://ibm.com")]
    public class UserControllerEJBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Every SoapHeader attribute below refers to this field by name, so it must stay public
        /// and keep this name; each call serializes whatever header object the field holds at that
        /// moment.
        /// </summary>
        public IRMHeader irmHeader;
        
        /// <summary>
        /// Both values are required up front: there is no default endpoint, and the serviceId lives
        /// only in the header sent with each request.
        /// </summary>
        public UserControllerEJBService(string serviceId, string url) {
            this.Url = url;
            irmHeader = new IRMHeader();
            irmHeader.serviceId = serviceId;
        }
        
        /// <summary>
        /// Direction In means the header is only written into requests; the response header is
        /// never copied back into irmHeader.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public long getUserActionMask() {
            // Nothing but the header goes out with this request; the long is unboxed from
            // results[0], and a missing value throws.
            object[] results = this.Invoke("getUserActionMask", new object[0]);
            return ((long)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public long getUserId() {
            // Like getUserActionMask, this sends only the header and unboxes a long from the
            // reply.
            object[] results = this.Invoke("getUserId", new object[0]);
            return ((long)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void deleteUser(long userId) {
            // Returns nothing, so a failed delete can surface only as an exception from Invoke.
            this.Invoke("deleteUser", new object[] {
                        userId});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public long addUser(string userXML) {
            // The user XML is sent as a single string argument; the long result is unboxed and
            // throws if the response holds no value.
            object[] results = this.Invoke("addUser", new object[] {
                        userXML});
            return ((long)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getUserById(long userId, bool checkAccess) {
            // checkAccess is forwarded unchanged after the ID; this proxy applies no access check
            // of its own.
            object[] results = this.Invoke("getUserById", new object[] {
                        userId,
                        checkAccess});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getUserByExternalUserId(string extUserId, long hostId, bool checkAccess) {
            // The external ID is a string while the host ID is numeric; the three values go out
            // positionally as extUserId, hostId, checkAccess.
            object[] results = this.Invoke("getUserByExternalUserId", new object[] {
                        extUserId,
                        hostId,
                        checkAccess});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getUserByName(string hostName, string userName, bool checkAccess) {
            // hostName comes before userName; both are strings, so passing them in the wrong order
            // compiles but sends a different lookup.
            object[] results = this.Invoke("getUserByName", new object[] {
                        hostName,
                        userName,
                        checkAccess});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getUserList(bool fromIRM, string filter, int blockStart, int blockSize) {
            // The four arguments travel in signature order; for example, getUserList(true, "a", 0,
            // 50) sends fromIRM=true, filter="a", blockStart=0 and blockSize=50, and this proxy
            // checks none of these values before sending.
            object[] results = this.Invoke("getUserList", new object[] {
                        fromIRM,
                        filter,
                        blockStart,
                        blockSize});
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getUserListByGroupId(long groupId, string filter, int blockStart, int blockSize) {
            // Same filter and paging values as getUserList, but the first parameter is a group ID
            // instead of the fromIRM flag.
            object[] results = this.Invoke("getUserListByGroupId", new object[] {
                        groupId,
                        filter,
                        blockStart,
                        blockSize});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void addUserGroupMemberList(string xml) {
            // The whole member list goes as one XML string in a single request, not one call per
            // member.
            this.Invoke("addUserGroupMemberList", new object[] {
                        xml});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void resetUserPassword(long userId, string password) {
            // The password is placed in the request body as given; whether it is encrypted in
            // transit depends on the scheme of the Url set in the constructor.
            this.Invoke("resetUserPassword", new object[] {
                        userId,
                        password});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void updateUserPassword(long userId, string oldPassword, string newPassword) {
            // oldPassword precedes newPassword; both are strings, so swapped arguments compile and
            // are sent as given.
            this.Invoke("updateUserPassword", new object[] {
                        userId,
                        oldPassword,
                        newPassword});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void updateUser(long userId, string userXML) {
            // As in updateGroup, the ID travels as a separate parameter ahead of the XML.
            this.Invoke("updateUser", new object[] {
                        userId,
                        userXML});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void deleteUserGroupMemberList(string xml) {
            this.Invoke("deleteUserGroupMemberList", new object[] {
                        xml});
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getGroupById(long groupId, bool checkAccess) {
            // Mirrors getUserById for groups: an ID followed by the checkAccess flag, with the
            // result returned as a string that may be null.
            object[] results = this.Invoke("getGroupById", new object[] {
                        groupId,
                        checkAccess});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getGroupByExternalGroupId(string extGroupId, long hostId, bool checkAccess) {
            // Same argument shape as getUserByExternalUserId: a string external ID, a numeric host
            // ID, then the access flag.
            object[] results = this.Invoke("getGroupByExternalGroupId", new object[] {
                        extGroupId,
                        hostId,
                        checkAccess});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getGroupByName(string hostName, string groupName, bool checkAccess) {
            // Host name first, then group name, then the access flag.
            object[] results = this.Invoke("getGroupByName", new object[] {
                        hostName,
                        groupName,
                        checkAccess});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getGroupList(bool fromIRM, string filter, int blockStart, int blockSize, int groupType) {
            // Takes the same four leading values as getUserList, plus groupType sent fifth; for
            // example, getGroupList(false, "", 0, 20, 1) posts those five values in that order
            // without translating groupType.
            object[] results = this.Invoke("getGroupList", new object[] {
                        fromIRM,
                        filter,
                        blockStart,
                        blockSize,
                        groupType});
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getGroupListByUserId(long userId) {
            // Returns the groups as one string rather than a paged block; no blockStart or
            // blockSize is sent.
            object[] results = this.Invoke("getGroupListByUserId", new object[] {
                        userId});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public long addGroup(string groupXML) {
            // The group XML goes as one string; the long returned is unboxed from results[0].
            object[] results = this.Invoke("addGroup", new object[] {
                        groupXML});
            return ((long)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void deleteGroup(long groupId) {
            // A void operation: the results array is discarded, and a SOAP fault from the server
            // is thrown here as an exception.
            this.Invoke("deleteGroup", new object[] {
                        groupId});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void updateGroup(long groupId, string groupXML) {
            // The group ID and the XML are positional, with the ID first.
            this.Invoke("updateGroup", new object[] {
                        groupId,
                        groupXML});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void addGroupList(string groupListXml, string groupFieldXml) {
            // Two separate XML strings are sent in one request, the list first and the field XML
            // second.
            this.Invoke("addGroupList", new object[] {
                        groupListXml,
                        groupFieldXml});
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getUserLocale() {
            // Only the header is sent; the locale string comes back as the server returns it and
            // may be null.
            object[] results = this.Invoke("getUserLocale", new object[0]);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void setUserLocale(string locale) {
            // The locale string is forwarded without validation by this proxy.
            this.Invoke("setUserLocale", new object[] {
                        locale});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getEffectiveUserLocale() {
            // A distinct remote operation from getUserLocale; this proxy does not combine the two
            // or fall back from one to the other.
            object[] results = this.Invoke("getEffectiveUserLocale", new object[0]);
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getEffectiveUserTimeZone() {
            // The class pairs setUserTimeZone with this effective getter only; the time-zone
            // string is returned unparsed.
            object[] results = this.Invoke("getEffectiveUserTimeZone", new object[0]);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void setUserTimeZone(string timeZone) {
            // The time-zone string is sent as given, with no format check on this side.
            this.Invoke("setUserTimeZone", new object[] {
                        timeZone});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void addUserList(string userListXml, string userFieldXml) {
            // Built like addGroupList: the user list XML is sent first and the field XML second,
            // both as strings in one request.
            this.Invoke("addUserList", new object[] {
                        userListXml,
                        userFieldXml});
        }
    }
}
