#pragma warning disable 1591

namespace com.ibm.telvabex {
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UserControllerEJBSoapBinding", Namespace="http://ibm.com")]
    public class UserControllerEJBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Every method names this field in SoapHeaderAttribute("irmHeader"), and the framework
        /// finds the header by that exact member name through reflection, so renaming the field or
        /// making it non-public breaks every call. Because it is one shared instance, changing it
        /// after construction changes the header on all later calls from this proxy.
        /// </summary>
        public IRMHeader irmHeader;

        /// <remarks/>
        public UserControllerEJBService(string serviceId, string url) {
            // Sets the endpoint for every later Invoke. No check is made here, so a bad address
            // only shows up when the first call fails.
            this.Url = url;
            // The header object has to exist before any call, because each method sends it. Its
            // direction is In, so it goes out with each request and is never read back from a
            // response.
            this.irmHeader = new IRMHeader();
            // The caller's serviceId is copied into the header here, so every request from this
            // instance carries the same service id unless the field is changed later.
            this.irmHeader.serviceId = serviceId;
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public long getUserActionMask() {
            // A parameterless remote call still needs an empty argument array. Element 0 of the
            // result holds the return value, and casting it to long unboxes it, so if the reply
            // holds a different type an InvalidCastException is thrown. A SOAP fault from the
            // server comes out of Invoke as a SoapException.
            object [] results = this.Invoke("getUserActionMask", new object[0]);
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public long getUserId() {
            // Same pattern as getUserActionMask: there are no arguments and the long return value
            // is unboxed from element 0.
            object [] results = this.Invoke("getUserId", new object[0]);
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public void deleteUser(long userId) {
            // The returned array is ignored because the operation has no result. A failure on the
            // server still reaches the caller as an exception from Invoke.
            this.Invoke("deleteUser", new object[] {
                        userId});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public long addUser(string userXML) {
            // The record goes over as one XML string argument, and the long the service returns is
            // unboxed from element 0.
            object [] results = this.Invoke("addUser", new object[] {
                        userXML});
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getUserById(long userId, bool checkAccess) {
            // With RPC style, the array order must match the remote operation's parameter order,
            // so userId must come before checkAccess. Both values are boxed as they go into the
            // object array.
            object [] results = this.Invoke("getUserById", new object[] {
                        userId,
                        checkAccess});
            // A string cast on a null element yields null rather than throwing, so callers should
            // be ready for a null reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getUserByExternalUserId(string extUserId, long hostId, bool checkAccess) {
            // The three arguments keep the remote order: extUserId, then hostId, then checkAccess.
            // Swapping extUserId with a differently typed value would fail at serialization or on
            // the server, not at compile time.
            object [] results = this.Invoke("getUserByExternalUserId", new object[] {
                        extUserId,
                        hostId,
                        checkAccess});
            // The XML reply is handed back unparsed, and interpreting it is left to the caller.
            return ((string)(results[0]));
            
        }
        /// <summary>
        /// This method carries the same RPC and header attributes as its siblings. Dropping the
        /// header attribute would send the request without the service id.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getUserByName(string hostName, string userName, bool checkAccess) {
            // hostName comes first and userName second, matching the remote signature. The two
            // strings have the same type, so swapping them would compile without error and simply
            // look up the wrong record.
            object [] results = this.Invoke("getUserByName", new object[] {
                        hostName,
                        userName,
                        checkAccess});
            return ((string)(results[0]));
            
            
        }
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getUserList(bool fromIRM, string filter, int blockStart, int blockSize) {
            // The paging and filter values are passed through unchanged, with no range check, so a
            // negative blockStart or a zero blockSize reaches the service exactly as given.
            object [] results = this.Invoke("getUserList", new object[] {
                        fromIRM,
                        filter,
                        blockStart,
                        blockSize});
            // The list comes back as a single XML string rather than as separate records.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getUserListByGroupId(long groupId, string filter, int blockStart, int blockSize) {
            // Same paging contract as getUserList, except that a long groupId takes the place of
            // the fromIRM flag as the first argument.
            object [] results = this.Invoke("getUserListByGroupId", new object[] {
                        groupId,
                        filter,
                        blockStart,
                        blockSize});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public void addUserGroupMemberList(string xml) {
            // The whole membership list goes over as one XML string in a single call.
            this.Invoke("addUserGroupMemberList", new object[] {
                        xml});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public void resetUserPassword(long userId, string password) {
            // The new password goes into the request body as given. This method does no hashing or
            // encoding beyond normal XML serialization.
            this.Invoke("resetUserPassword", new object[] {
                        userId,
                        password});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public void updateUserPassword(long userId, string oldPassword, string newPassword) {
            // oldPassword must come before newPassword. Both are strings, so reversing them would
            // compile and then fail or act wrongly on the server.
            this.Invoke("updateUserPassword", new object[] {
                        userId,
                        oldPassword,
                        newPassword});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public void updateUser(long userId, string userXML) {
            // The id and the replacement XML are sent as two separate arguments, so the id is not
            // taken from inside the XML here.
            this.Invoke("updateUser", new object[] {
                        userId,
                        userXML});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public void deleteUserGroupMemberList(string xml) {
            // This mirrors addUserGroupMemberList: one XML string describes the memberships to
            // remove.
            this.Invoke("deleteUserGroupMemberList", new object[] {
                        xml});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getGroupById(long groupId, bool checkAccess) {
            // Same lookup shape as getUserById, with a groupId and a checkAccess flag; the XML
            // reply may be null.
            object [] results = this.Invoke("getGroupById", new object[] {
                        groupId,
                        checkAccess});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getGroupByExternalGroupId(string extGroupId, long hostId, bool checkAccess) {
            // The argument order is extGroupId, hostId, checkAccess, matching
            // getUserByExternalUserId.
            object [] results = this.Invoke("getGroupByExternalGroupId", new object[] {
                        extGroupId,
                        hostId,
                        checkAccess});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getGroupByName(string hostName, string groupName, bool checkAccess) {
            // hostName comes before groupName. Both are strings, so their order is not checked by
            // the compiler.
            object [] results = this.Invoke("getGroupByName", new object[] {
                        hostName,
                        groupName,
                        checkAccess});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getGroupList(bool fromIRM, string filter, int blockStart, int blockSize, int groupType) {
            // This takes the same four paging and filter arguments as getUserList, plus a
            // groupType int appended last. That position must match the remote signature.
            object [] results = this.Invoke("getGroupList", new object[] {
                        fromIRM,
                        filter,
                        blockStart,
                        blockSize,
                        groupType});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getGroupListByUserId(long userId) {
            // The id is the only argument, and the reply is an XML string.
            object [] results = this.Invoke("getGroupListByUserId", new object[] {
                        userId});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public long addGroup(string groupXML) {
            // The reply is unboxed from element 0 as a long, so it has to arrive as exactly that
            // type.
            object [] results = this.Invoke("addGroup", new object[] {
                        groupXML});
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public void deleteGroup(long groupId) {
            // No result is expected; an error on the server surfaces as an exception from Invoke.
            this.Invoke("deleteGroup", new object[] {
                        groupId});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public void updateGroup(long groupId, string groupXML) {
            // Like updateUser, the id and the XML are separate arguments.
            this.Invoke("updateGroup", new object[] {
                        groupId,
                        groupXML});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public void addGroupList(string groupListXml, string groupFieldXml) {
            // Two XML strings are sent together, the list first and the field description second,
            // and swapping them would not be caught at compile time.
            this.Invoke("addGroupList", new object[] {
                        groupListXml,
                        groupFieldXml});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getUserLocale() {
            // This call has no arguments and returns a string reply taken from element 0.
            object [] results = this.Invoke("getUserLocale", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public void setUserLocale(string locale) {
            // The locale string is sent as given, with no format check on the client.
            this.Invoke("setUserLocale", new object[] {
                        locale});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getEffectiveUserLocale() {
            // This is separate from getUserLocale and follows the same no-argument, string-reply
            // pattern.
            object [] results = this.Invoke("getEffectiveUserLocale", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public string getEffectiveUserTimeZone() {
            // This has the same shape as getEffectiveUserLocale.
            object [] results = this.Invoke("getEffectiveUserTimeZone", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public void setUserTimeZone(string timeZone) {
            // The time zone string is passed through unchecked, like setUserLocale.
            this.Invoke("setUserTimeZone", new object[] {
                        timeZone});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        public void addUserList(string userListXml, string userFieldXml) {
            // The argument order is userListXml, then userFieldXml, matching addGroupList.
            this.Invoke("addUserList", new object[] {
                        userListXml,
                        userFieldXml});
        }
    }

#pragma warning restore 1591
}
