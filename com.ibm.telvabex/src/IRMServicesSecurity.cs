/*
 * Two SOAP client proxies built on SoapHttpClientProtocol, each pointed at one endpoint URL given
 * at construction. Every public method puts its arguments into an object array in parameter order
 * and passes that array, with its own method name, to Invoke. Invoke sends an RPC-style request
 * and returns the reply's values, and element 0 of that array is the return value. Each client
 * builds one IRMHeader from the caller's service id and attaches that same instance as a request
 * header to every call, so later changes to it reach every later call.
 */
using System.Diagnostics;
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace com.ibm.telvabex {
/// <summary>
/// DebuggerStepThrough makes the debugger step over these thin wrappers, and
/// DesignerCategory("code") keeps the designer from opening the class as a component surface. The
/// binding attribute gives the binding name and namespace that every method here uses by default,
/// because none of them names a binding of its own.
/// </summary>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Web.Services.WebServiceBindingAttribute(Name="SecurityManagementControllerEJBSoapBinding", Namespace="http://ibm.com")]
public class SecurityManagementControllerEJBService : System.Web.Services.Protocols.SoapHttpClientProtocol {

	/// <summary>
	/// Each method's SoapHeaderAttribute names this member, so the framework finds it by that exact
	/// name and it has to stay public. Renaming it without updating every attribute breaks every
	/// call. With direction In, it is only written into requests and is never filled from replies.
	/// </summary>
	public IRMHeader irmHeader;

    /// <summary>
    /// There is no parameterless constructor, so every caller must supply both the service id and
    /// the endpoint. Neither value is checked here, and a bad URL only shows up when the first call
    /// is made.
    /// </summary>
    public SecurityManagementControllerEJBService(string serviceId, string url) {
        // Every later Invoke call from this instance posts to this address. Changing Url
        // afterwards redirects the calls that follow.
        this.Url = url;
		// Each client gets its own header object, so two clients created with different service
		// ids do not affect each other's requests.
		irmHeader = new IRMHeader();
		// The service id is the only header member this constructor sets. Callers can change
		// irmHeader.serviceId later, and the new value goes out with the next request.
		irmHeader.serviceId = serviceId;
    }
    
    /// <summary>
    /// The same two attributes appear on every method. The header attribute attaches irmHeader to
    /// the request, and the RPC attribute serializes the call as an element named after the method
    /// in the given request namespace, reading the reply from the response namespace.
    /// </summary>
    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public long addSecurityClassification(string xml) {
        // Invoke looks up the method's SOAP metadata by this string, so it must equal the C#
        // method name exactly. The array must list the arguments in the same order as the
        // parameters. A SOAP fault from the server comes out of this call as a SoapException,
        // before any result is read.
        object[] results = this.Invoke("addSecurityClassification", new object[] {
                    xml});
        // The reply value arrives boxed as an object, and this cast unboxes it. If the server
        // returns any other type, this line throws an InvalidCastException instead of returning a
        // value.
        return ((long)(results[0]));
    }
    
    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public void deleteSecurityClassification(long classificationId) {
        // Nothing is returned, so the result array is discarded. A call that completes without an
        // exception is the only sign that the delete succeeded.
        this.Invoke("deleteSecurityClassification", new object[] {
                    classificationId});
    }
    
    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public string getSecurityClassificationList() {
        // A method with no parameters still needs an array, so an empty one is passed. Invoke then
        // writes a request body with no child elements.
        object[] results = this.Invoke("getSecurityClassificationList", new object[0]);
        // Casting to string succeeds even when the deserialized value is null, so callers can
        // receive null here and should check for it before parsing the XML.
        return ((string)(results[0]));
    }
    
    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public void updateSecurityClassification(long classificationId, string xml) {
        // The id goes first and the XML second, matching the signature. Swapping them would change
        // the order of the arguments in the request.
        this.Invoke("updateSecurityClassification", new object[] {
                    classificationId,
                    xml});
    }
    
    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public long addSecurityClassificationExemption(string xml) {
        // The pattern is the same as addSecurityClassification: one XML string in, and the long
        // from element 0 of the reply out.
        object[] results = this.Invoke("addSecurityClassificationExemption", new object[] {
                    xml});
        return ((long)(results[0]));
    }
    
    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public long addSecurityClassificationGuide(string xml) {
        // The XML string is sent unchanged; nothing on the client side checks that it is
        // well-formed.
        object[] results = this.Invoke("addSecurityClassificationGuide", new object[] {
                    xml});
        return ((long)(results[0]));
    }
    
    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public long addSecurityClassificationReason(string xml) {
        // The unboxing cast below has the same type requirement: a reply value that is not a long
        // throws instead of returning.
        object[] results = this.Invoke("addSecurityClassificationReason", new object[] {
                    xml});
        return ((long)(results[0]));
    }
    
    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public long addSecurityDescriptor(string xml) {
        // The descriptor XML is forwarded as a single string argument, and the long result comes
        // back through element 0 of the reply array.
        object[] results = this.Invoke("addSecurityDescriptor", new object[] {
                    xml});
        return ((long)(results[0]));
    }
    
    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public void deleteSecurityClassificationExemption(long exemptionId) {
        // This is a one-argument delete keyed by a long, and like the other deletes it reports
        // failure only by throwing.
        this.Invoke("deleteSecurityClassificationExemption", new object[] {
                    exemptionId});
    }
    
    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public void deleteSecurityClassificationGuide(long guideId) {
        // Guides are deleted by id in the same way. The shown code makes no local check on whether
        // the id refers to an existing guide.
        this.Invoke("deleteSecurityClassificationGuide", new object[] {
                    guideId});
    }
    
    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public void deleteSecurityClassificationReason(long reasonId) {
        this.Invoke("deleteSecurityClassificationReason", new object[] {
                    reasonId});
    }
    
    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public void deleteSecurityDescriptor(long descriptorId) {
        // This descriptor delete follows the same pattern: a single long in and no value returned.
        this.Invoke("deleteSecurityDescriptor", new object[] {
                    descriptorId});
    }
    
    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public string getSecurityClassificationExemptionList(int exemptionListOption) {
        // The option value is passed through as-is. The client imposes no range on it, so any int
        // reaches the server.
        object[] results = this.Invoke("getSecurityClassificationExemptionList", new object[] {
                    exemptionListOption});
        return ((string)(results[0]));
    }
    
    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public string getSecurityClassificationGuideList() {
        // This is another parameterless list call, so it uses the same empty argument array as
        // getSecurityClassificationList.
        object[] results = this.Invoke("getSecurityClassificationGuideList", new object[0]);
        return ((string)(results[0]));
    }
    
    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public string getSecurityClassificationReasonList(int reasonListOption) {
        // As with the exemption list, the int option is forwarded without a local range check.
        object[] results = this.Invoke("getSecurityClassificationReasonList", new object[] {
                    reasonListOption});
        return ((string)(results[0]));
    }
    
    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public string getSecurityDescriptorList() {
        object[] results = this.Invoke("getSecurityDescriptorList", new object[0]);
        return ((string)(results[0]));
    }
    
    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public void updateSecurityClassificationExemption(long exemptionId, string xml) {
        // The two-argument updates all follow the same order, id first and then XML, and none of
        // them returns a value.
        this.Invoke("updateSecurityClassificationExemption", new object[] {
                    exemptionId,
                    xml});
    }
    
    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public void updateSecurityClassificationGuide(long guideId, string xml) {
        // This update call differs from the others only in the method name passed to Invoke; that
        // string must keep matching the method's name.
        this.Invoke("updateSecurityClassificationGuide", new object[] {
                    guideId,
                    xml});
    }
    
    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public void updateSecurityClassificationReason(long reasonId, string xml) {
        this.Invoke("updateSecurityClassificationReason", new object[] {
                    reasonId,
                    xml});
    }
    
    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public void updateSecurityDescriptor(long descriptorId, string xml) {
        // This descriptor update uses the same id-then-XML order as the other update calls.
        this.Invoke("updateSecurityDescriptor", new object[] {
                    descriptorId,
                    xml});
    }
    
    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public string getSecurityClassificationByID(long classificationId) {
        // Each lookup by id returns the reply's first value as a string, which can be null. The
        // client does not parse it.
        object[] results = this.Invoke("getSecurityClassificationByID", new object[] {
                    classificationId});
        return ((string)(results[0]));
    }
    
    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public string getSecurityClassificationExemptionByID(long exemptionId) {
        // This exemption lookup follows the same pattern: a long id in and a string from element 0
        // out.
        object[] results = this.Invoke("getSecurityClassificationExemptionByID", new object[] {
                    exemptionId});
        return ((string)(results[0]));
    }
    
    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public string getSecurityClassificationGuideByID(long guideId) {
        object[] results = this.Invoke("getSecurityClassificationGuideByID", new object[] {
                    guideId});
        return ((string)(results[0]));
    }
    
    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public string getSecurityClassificationReasonByID(long reasonId) {
        object[] results = this.Invoke("getSecurityClassificationReasonByID", new object[] {
                    reasonId});
        return ((string)(results[0]));
    }
    
    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public string getSecurityDescriptorByID(long descriptorId) {
        object[] results = this.Invoke("getSecurityDescriptorByID", new object[] {
                    descriptorId});
        return ((string)(results[0]));
    }
    
    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public void deleteSecurityClassificationGuideEntry(long guideEntryId) {
        // The guide entry id is sent as the only argument, and success is signalled only by the
        // absence of an exception.
        this.Invoke("deleteSecurityClassificationGuideEntry", new object[] {
                    guideEntryId});
    }
    
    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public string getSecurityClassificationGuideEntryByID(long guideEntryId) {
        // This guide entry lookup follows the same pattern as the other by-id calls.
        object[] results = this.Invoke("getSecurityClassificationGuideEntryByID", new object[] {
                    guideEntryId});
        return ((string)(results[0]));
    }
    
    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public void updateSecurityClassificationGuideEntry(long guideEntryId, string xml) {
        // This call follows the same id-then-XML order as the other update methods.
        this.Invoke("updateSecurityClassificationGuideEntry", new object[] {
                    guideEntryId,
                    xml});
    }
    
    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public long addSecurityClassificationGuideEntry(long guideId, string xml) {
        // The owning guide's id comes before the entry XML, matching the parameter order. The long
        // in element 0 of the reply is returned.
        object[] results = this.Invoke("addSecurityClassificationGuideEntry", new object[] {
                    guideId,
                    xml});
        return ((long)(results[0]));
    }
    
    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public string getSecurityClassificationGuideEntryList(long guideId, int blockStart, int blockSize) {
        // All three arguments are sent unchanged, in signature order. The client does no paging or
        // bounds checking itself, so each block is a separate request to the server.
        object[] results = this.Invoke("getSecurityClassificationGuideEntryList", new object[] {
                    guideId,
                    blockStart,
                    blockSize});
        return ((string)(results[0]));
    }
}


/// <summary>
/// This client uses the same proxy pattern for its own binding and endpoint. Its header is built
/// independently of the first class, so the two clients never share one header instance.
/// </summary>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Web.Services.WebServiceBindingAttribute(Name="TemplateControllerEJBSoapBinding", Namespace="http://ibm.com")]
public class TemplateControllerEJBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
	
	/// <summary>
	/// This member follows the same header rules as in the first client: it must stay public with
	/// this exact name, and it is only written into requests.
	/// </summary>
	public IRMHeader irmHeader;

    /// <summary>
    /// Both values must be supplied here too, and neither is checked until the first call is made.
    /// </summary>
    public TemplateControllerEJBService(string serviceId, string url) {
        this.Url = url;
		irmHeader = new IRMHeader();
		irmHeader.serviceId = serviceId;
    }
    
    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public string getNewComponent(long componentDefID, long profileID, long defaultID, int options) {
        // The four arguments are sent in signature order, with the three longs before the int
        // options value.
        object[] results = this.Invoke("getNewComponent", new object[] {
                    componentDefID,
                    profileID,
                    defaultID,
                    options});
        return ((string)(results[0]));
    }
    
    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public string getSystemComponent(long componentDefID, long componentID, long profileID, int options) {
        // The order here differs from getNewComponent: componentID takes the second slot, and
        // profileID moves to third.
        object[] results = this.Invoke("getSystemComponent", new object[] {
                    componentDefID,
                    componentID,
                    profileID,
                    options});
        return ((string)(results[0]));
    }
    
    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public long addNewSystemComponent(string xml, long componentDefID, long defaultID) {
        // Unlike the methods in the first client, the XML comes first here and the ids follow it.
        // The long in element 0 of the reply is returned.
        object[] results = this.Invoke("addNewSystemComponent", new object[] {
                    xml,
                    componentDefID,
                    defaultID});
        return ((long)(results[0]));
    }
    
    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public long addNewFilePlanComponent(string xml, long componentDefID, long parentFilePlanComponentID, long defaultID) {
        // The parent component id sits between the definition id and the default id. Reordering
        // the array changes which value the server receives in each position.
        object[] results = this.Invoke("addNewFilePlanComponent", new object[] {
                    xml,
                    componentDefID,
                    parentFilePlanComponentID,
                    defaultID});
        return ((long)(results[0]));
    }
    
    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public string getFilePlanComponent(long filePlanComponentID, long profileID, int options) {
        // The three arguments are sent in signature order, and the string reply may be null.
        object[] results = this.Invoke("getFilePlanComponent", new object[] {
                    filePlanComponentID,
                    profileID,
                    options});
        return ((string)(results[0]));
    }
    
    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public string getComponentStructure(long componentDefID) {
        // The only argument is the definition id, and the structure comes back as a single string.
        object[] results = this.Invoke("getComponentStructure", new object[] {
                    componentDefID});
        return ((string)(results[0]));
    }
    
    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public string getSystemComponentField(long componentDefID, long componentID, string fieldName) {
        // The field name is sent as a plain string, with no local check that it is non-empty or
        // names a real field.
        object[] results = this.Invoke("getSystemComponentField", new object[] {
                    componentDefID,
                    componentID,
                    fieldName});
        return ((string)(results[0]));
    }
    
    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public void setSystemComponentField(long componentDefID, long componentID, string fieldName, string fieldValue) {
        // Nothing is returned, so a failed write shows up only as an exception thrown by Invoke.
        this.Invoke("setSystemComponentField", new object[] {
                    componentDefID,
                    componentID,
                    fieldName,
                    fieldValue});
    }
    
    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public string getComponentProfileForContent(long componentDefID, long profileID, long defaultID, string contentId, long hostId, int option) {
        // The six arguments mix longs, a string and an int, and each is serialized by its declared
        // parameter type. The string contentId sits between the long defaultID and the long
        // hostId.
        object[] results = this.Invoke("getComponentProfileForContent", new object[] {
                    componentDefID,
                    profileID,
                    defaultID,
                    contentId,
                    hostId,
                    option});
        return ((string)(results[0]));
    }
}

}
