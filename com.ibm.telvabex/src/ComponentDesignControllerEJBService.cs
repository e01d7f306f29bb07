/*
 * Acts as a synchronous SOAP client for a remote component-design service. Each public method
 * packs its arguments, in declared order, into an object array and hands it with the operation
 * name to the inherited Invoke, which sends an RPC-style request to Url and parses the reply. The
 * constructor sets Url and builds the one irmHeader object holding serviceId, and every operation
 * attaches that same header to its request. Methods that return a value read the first slot of the
 * reply array and cast it, while void methods discard the reply. Pick lists, their entries,
 * profiles and defaults are added, read, updated, deleted and assigned to users or groups, and
 * some lists are fetched in blocks.
 */
namespace com.ibm.telvabex {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these proxy methods rather than into them,
    /// and the designer category keeps the class in code view. The binding attribute gives the
    /// binding name and XML namespace that the operations below are bound to.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ComponentDesignControllerEJBSoapBinding", Namespace="http://ibm.com")]
    public class ComponentDesignControllerEJBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Public so that each SoapHeaderAttribute can find it by the name "irmHeader". The header
        /// is read from this field at every call, so changing serviceId or replacing the object
        /// after construction changes what later requests carry.
        /// </summary>
        public IRMHeader irmHeader;
        
        public ComponentDesignControllerEJBService(string serviceId, string url) {
            // Invoke posts each request to this address. Nothing here checks the value, so a bad
            // address only shows up as an error when the first operation is called.
            this.Url = url;
            // Building the header in the constructor lets every operation send it without a null
            // check. One instance is reused for all calls made through this proxy.
            irmHeader = new IRMHeader();
            // The caller's serviceId is stored as given, with no validation, and goes out in the
            // header of every request.
            irmHeader.serviceId = serviceId;
        }
        
        /// <summary>
        /// The header attribute names the irmHeader field, and Direction In means it is written
        /// into requests only; a header in the reply is not copied back. The RPC attribute sets an
        /// empty SOAPAction and the request and response namespace. Parameter names become element
        /// names in the RPC message, so renaming a parameter changes what the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public long addPickList(string name, int dataType) {
            // Invoke looks up this class's method metadata by the string passed, so it must match
            // the method's own name. The array must list the parameters in declared order:
            // addPickList("Colors", 2) sends name "Colors" and dataType 2.
            object[] results = this.Invoke("addPickList", new object[] {
                        name,
                        dataType});
            // results[0] holds the operation's return value, and the cast unboxes it to long. A
            // reply of another type throws InvalidCastException here, while a SOAP fault raises
            // SoapException inside Invoke before this line runs.
            return ((long)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void deletePickList(long pickListId) {
            // The reply array is discarded, but Invoke still waits for the response and throws on
            // a fault. Returning without an exception is the only sign of success.
            this.Invoke("deletePickList", new object[] {
                        pickListId});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getPickListById(long pickListId) {
            object[] results = this.Invoke("getPickListById", new object[] {
                        pickListId});
            // Casting a null reply value to string yields null rather than throwing, so callers
            // must handle a null result.
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void updatePickList(long pickListId, string name) {
            // The array order pickListId then name must match the parameter list. Swapping the
            // entries would write each value under the wrong element.
            this.Invoke("updatePickList", new object[] {
                        pickListId,
                        name});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getPickListList(int blockStart, int blockSize) {
            // blockStart and blockSize are passed on unchanged, so zero or negative values reach
            // the server as given. For a block of 50 starting at 100 the request carries 100 and
            // 50.
            object[] results = this.Invoke("getPickListList", new object[] {
                        blockStart,
                        blockSize});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public long addPickListEntry(long pickListId, string value) {
            // The pick list id comes first and the entry text second. The long returned by the
            // server is read from results[0] in the same way as in addPickList.
            object[] results = this.Invoke("addPickListEntry", new object[] {
                        pickListId,
                        value});
            return ((long)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void deletePickListEntry(long entryId) {
            // The entry is identified only by its own id. No pick list id is sent, unlike
            // addPickListEntry.
            this.Invoke("deletePickListEntry", new object[] {
                        entryId});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void deletePickListEntryListForUser(string xml, long userId) {
            // The xml argument is sent as an ordinary string parameter, so the serializer escapes
            // any markup in it. The server receives it as text, not as nested elements.
            this.Invoke("deletePickListEntryListForUser", new object[] {
                        xml,
                        userId});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getPickListEntryList(long pickListId, int blockStart, int blockSize) {
            // Three arguments in this fixed order: the list id, then the block start and block
            // size. This matches the paging pair in getPickListList, with the id added in front.
            object[] results = this.Invoke("getPickListEntryList", new object[] {
                        pickListId,
                        blockStart,
                        blockSize});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getPickListEntryListForUser(long pickListId, long userId) {
            // Both arguments are longs, so the compiler cannot catch a swapped pickListId and
            // userId. The values go out in exactly this order.
            object[] results = this.Invoke("getPickListEntryListForUser", new object[] {
                        pickListId,
                        userId});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getPickListEntryById(long entryId) {
            // Follows the same single-id read pattern as getPickListById, but it is keyed by an
            // entry id.
            object[] results = this.Invoke("getPickListEntryById", new object[] {
                        entryId});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void addPickListEntryListForUser(string xml, long userId) {
            // Uses the same (xml, userId) shape as deletePickListEntryListForUser, so the same
            // string can be passed to either call.
            this.Invoke("addPickListEntryListForUser", new object[] {
                        xml,
                        userId});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void updatePickListEntry(long entryId, string value) {
            // Takes the entry id and its new value. Unlike addPickListEntry, no pick list id is
            // sent.
            this.Invoke("updatePickListEntry", new object[] {
                        entryId,
                        value});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getEmptyProfile(long filePlanCompDefID) {
            // The long argument is the only input, and the string reply is returned as read from
            // results[0].
            object[] results = this.Invoke("getEmptyProfile", new object[] {
                        filePlanCompDefID});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public long addProfile(string xml) {
            object[] results = this.Invoke("addProfile", new object[] {
                        xml});
            // The whole profile travels as one string, and the long read back from results[0] is
            // returned to the caller.
            return ((long)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void deleteProfile(long profileId) {
            // Void removal keyed by profile id. Success is known only by the absence of an
            // exception.
            this.Invoke("deleteProfile", new object[] {
                        profileId});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getProfileByName(string definitionName, string profileName) {
            // Looks up a profile by two strings, definition name then profile name. This is the
            // same order used by getDefaultByName and getProfileImageByName.
            object[] results = this.Invoke("getProfileByName", new object[] {
                        definitionName,
                        profileName});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getProfileById(long profileId) {
            object[] results = this.Invoke("getProfileById", new object[] {
                        profileId});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getProfileList() {
            // A parameterless operation still needs an array, so an empty one is passed. The
            // reply's first slot is still read for the result.
            object[] results = this.Invoke("getProfileList", new object[0]);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getProfileListByComponentDefinitionId(long definitonId) {
            // The single id is the only filter, and the reply is returned as a string like the
            // other list reads.
            object[] results = this.Invoke("getProfileListByComponentDefinitionId", new object[] {
                        definitonId});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void updateProfile(long profileId, string profile) {
            // The full profile is sent as one string that replaces the stored one. Image data
            // travels separately through updateProfileImage.
            this.Invoke("updateProfile", new object[] {
                        profileId,
                        profile});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void updateProfileImage(long profileId, string profileImage) {
            // The image is sent as a string parameter, so any binary content must already be
            // encoded as text by the caller.
            this.Invoke("updateProfileImage", new object[] {
                        profileId,
                        profileImage});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getDefaultByName(string definitionName, string defaultName) {
            // Mirrors getProfileByName for defaults: definition name first, then default name.
            object[] results = this.Invoke("getDefaultByName", new object[] {
                        definitionName,
                        defaultName});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getDefaultById(long defaultId) {
            object[] results = this.Invoke("getDefaultById", new object[] {
                        defaultId});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getDefaultList() {
            // Like getProfileList, this sends an empty argument array and returns the string from
            // results[0].
            object[] results = this.Invoke("getDefaultList", new object[0]);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getDefaultListByDefinitionId(long definitionId) {
            object[] results = this.Invoke("getDefaultListByDefinitionId", new object[] {
                        definitionId});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void deleteDefault(long defaultId) {
            // Void delete keyed by default id. Invoke throws on a fault, and the reply is
            // otherwise ignored.
            this.Invoke("deleteDefault", new object[] {
                        defaultId});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public long addDefault(string xml) {
            // Mirrors addProfile. The default arrives as one string, and the long read from
            // results[0] is returned.
            object[] results = this.Invoke("addDefault", new object[] {
                        xml});
            return ((long)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void updateDefaultImage(long defaultId, string defaultImage) {
            // Sends the id and the image string. The image is read back through
            // getDefaultImageById or getDefaultImageByName.
            this.Invoke("updateDefaultImage", new object[] {
                        defaultId,
                        defaultImage});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void updateDefault(long defaultId, string xml) {
            // Sends the id first and the replacement content second, in the same order as
            // updateProfile.
            this.Invoke("updateDefault", new object[] {
                        defaultId,
                        xml});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void setDefaultListForUserGroup(long defaultId, string xml) {
            // Takes the default id followed by an xml string. deleteDefaultListForUserGroup uses
            // the same shape, so the same xml can be passed to both.
            this.Invoke("setDefaultListForUserGroup", new object[] {
                        defaultId,
                        xml});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void deleteDefaultListForUserGroup(long defaultId, string xml) {
            this.Invoke("deleteDefaultListForUserGroup", new object[] {
                        defaultId,
                        xml});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getDefaultListForUserGroup(long userId, long definitionId) {
            // userId comes before definitionId here. Both are longs, so a caller who swaps them
            // gets no compiler error and simply queries other data.
            object[] results = this.Invoke("getDefaultListForUserGroup", new object[] {
                        userId,
                        definitionId});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getUserGroupListByDefaultId(long defaultId, int usrGrpTyp, string filter, int blockStart, int blockSize) {
            // Five arguments in fixed order: id, type, filter, block start and block size. For
            // example (7, 1, "a", 0, 20) sends exactly those values, and filter and paging are
            // passed on without checks.
            object[] results = this.Invoke("getUserGroupListByDefaultId", new object[] {
                        defaultId,
                        usrGrpTyp,
                        filter,
                        blockStart,
                        blockSize});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void setProfileListForUserGroup(long profileId, string xml) {
            // Same (id, xml) shape as setDefaultListForUserGroup, but applied to a profile id.
            this.Invoke("setProfileListForUserGroup", new object[] {
                        profileId,
                        xml});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public void deleteProfileListForUserGroup(long profileId, string xml) {
            // Counterpart of setProfileListForUserGroup with the same argument shape and order.
            this.Invoke("deleteProfileListForUserGroup", new object[] {
                        profileId,
                        xml});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getProfileListForUserGroup(long userId, long definitionId) {
            // As with getDefaultListForUserGroup, userId precedes definitionId, and both are longs
            // that the compiler will not tell apart.
            object[] results = this.Invoke("getProfileListForUserGroup", new object[] {
                        userId,
                        definitionId});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getUserGroupListByProfileId(long profileId, int usrGrpTyp, string filter, int blockStart, int blockSize) {
            // Same five-argument layout as getUserGroupListByDefaultId, keyed by a profile id
            // instead.
            object[] results = this.Invoke("getUserGroupListByProfileId", new object[] {
                        profileId,
                        usrGrpTyp,
                        filter,
                        blockStart,
                        blockSize});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getDefaultImageByName(string definitionName, string defaultName) {
            // The image string is returned exactly as read from results[0], with no decoding here.
            object[] results = this.Invoke("getDefaultImageByName", new object[] {
                        definitionName,
                        defaultName});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getDefaultImageById(long defaultId) {
            // Reads by id what updateDefaultImage writes, returning the stored image string.
            object[] results = this.Invoke("getDefaultImageById", new object[] {
                        defaultId});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getProfileImageById(long profileId) {
            // Reads by profile id what updateProfileImage writes.
            object[] results = this.Invoke("getProfileImageById", new object[] {
                        profileId});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
        public string getProfileImageByName(string definitionName, string profileName) {
            // Name-based image lookup with definition name first, matching getProfileByName.
            object[] results = this.Invoke("getProfileImageByName", new object[] {
                        definitionName,
                        profileName});
            return ((string)(results[0]));
        }
    }
}
