/*
 * A SOAP client proxy for a remote file plan component service. Every public method packs its
 * arguments into an object array and hands them to the inherited SoapHttpClientProtocol.Invoke,
 * which serializes an RPC-style request, posts it to Url and returns the response values. Methods
 * with a result cast the first element of that array to their return type; void methods discard
 * it. One IRMHeader instance is built in the constructor and kept in the public irmHeader field,
 * and every method declares it as an outgoing SOAP header. So whatever serviceId that object holds
 * when a call starts is sent with that call.
 */
using System.Diagnostics;
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System;

namespace com.ibm.telvabex {

/// <summary>
/// DebuggerStepThrough makes the debugger step over these wrapper bodies. DesignerCategory "code"
/// makes Visual Studio open the file in the code editor instead of a component designer.
/// </summary>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Web.Services.WebServiceBindingAttribute(Name="FilePlanComponentControllerEJBSoapBinding", Namespace="http://ibm.com")]
public class FilePlanComponentControllerEJBService : System.Web.Services.Protocols.SoapHttpClientProtocol {


	/// <summary>
	/// This field is named by string in every SoapHeaderAttribute below, so renaming it without
	/// updating those strings breaks header lookup. The field is public, so callers can replace the
	/// object or change its serviceId between calls, and later requests carry the new value.
	/// </summary>
	public IRMHeader irmHeader;

	/// <summary>
	/// The constructor takes the endpoint and a service id and keeps both for every later call.
	/// Neither argument is checked here.
	/// </summary>
	public FilePlanComponentControllerEJBService(string serviceId, string url) {
		// Url is the address Invoke posts to. Set it before any call, because the base class sends
		// requests to whatever Url holds at call time.
		this.Url = url;
		// Each proxy gets its own header object. Two proxies built with different serviceIds
		// therefore send different headers.
		irmHeader = new IRMHeader();
		irmHeader.serviceId = serviceId;
	}

	/// <summary>
	/// Direction In means the header is written into each request from the irmHeader field. It is
	/// not read back from the response, so a server-side change to it never shows up in irmHeader.
	/// </summary>
	[System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public long addFilePlanComponent(long definitionId, string filePlanXml, long parentFilePlanCompID) {
		// Invoke finds this method's metadata by the name string, so that string must match the C#
		// method name exactly. The array must list the arguments in the same order as the method's
		// parameters. For example, (7, "<fp/>", 3) is sent as definitionId=7, filePlanXml="<fp/>",
		// parentFilePlanCompID=3.
		object[] results = this.Invoke("addFilePlanComponent", new object[] {
					definitionId,
					filePlanXml,
					parentFilePlanCompID});
		// Unboxing needs the exact type, so results[0] must be a boxed long. A boxed int or a null
		// here would throw instead of converting.
		return ((long)(results[0]));
	}


    /// <summary>
    /// The same header and RPC attributes are repeated on every method. Any method added to this
    /// proxy needs both, or it will be sent without the header or in a different style.
    /// </summary>
    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public string getFilePlanComponentById(long filePlanComponentId) {
		// A single-argument call still needs an object array, for example {42L} for id 42. The
		// long is boxed so Invoke can serialize it by its runtime type.
		object[] results = this.Invoke("getFilePlanComponentById", new object[] {
					filePlanComponentId});
		// A string cast accepts null, so an empty or nil response value comes back as null rather
		// than throwing.
		return ((string)(results[0]));
	}

    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public string deleteFilePlanComponent(long filePlanComponentId, int recordHostAction) {
		// recordHostAction is an int passed through unchanged. Its meaning is decided by the
		// service, not checked here.
		object[] results = this.Invoke("deleteFilePlanComponent", new object[] {
					filePlanComponentId,
					recordHostAction});
		// The string result is passed back as is, with no parsing, so callers must interpret its
		// contents.
		return ((string)(results[0]));
	}

    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public string getFilePlanComponentByBarCode(string barCode) {
		// barCode is sent as given. A null string is handed to the serializer without any check in
		// this method.
		object[] results = this.Invoke("getFilePlanComponentByBarCode", new object[] {
					barCode});
		return ((string)(results[0]));
	}

    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public long getFilePlanComponentPrimaryViewId(long filePlanComponentId) {
		// The id returned here is a long, so results[0] must unbox as long for the cast below to
		// succeed.
		object[] results = this.Invoke("getFilePlanComponentPrimaryViewId", new object[] {
					filePlanComponentId});
		return ((long)(results[0]));
	}

    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public string getFilePlanComponentStructure(long definitionId) {
		// This call takes a definition id rather than a component id. Keep the two apart when
		// calling it, since both are plain longs and the compiler cannot tell them apart.
		object[] results = this.Invoke("getFilePlanComponentStructure", new object[] {
					definitionId});
		return ((string)(results[0]));
	}

    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public string updateFilePlanComponent(long filePlanComponentId, string componentXML, bool forceUpdate) {
		// forceUpdate is boxed as a bool and serialized as a boolean element after the XML string,
		// matching the parameter order.
		object[] results = this.Invoke("updateFilePlanComponent", new object[] {
					filePlanComponentId,
					componentXML,
					forceUpdate});
		return ((string)(results[0]));
	}

    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public string getFilePlanComponentField(long filePlanComponentId, string fieldName) {
		// fieldName and the returned string are passed through untouched. This method does no
		// field-name validation.
		object[] results = this.Invoke("getFilePlanComponentField", new object[] {
					filePlanComponentId,
					fieldName});
		return ((string)(results[0]));
	}

	[System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public void setFilePlanComponentField(long filePlanComponentId, string fieldName, string fieldValue) {
		// This call is void, so the returned array is ignored. Failures still surface as
		// exceptions thrown by Invoke, such as a SoapException for a SOAP fault.
		this.Invoke("setFilePlanComponentField", new object[] {
					filePlanComponentId,
					fieldName,
					fieldValue});
	}

    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public string getAutoClassifyString(string autoClassifyProg, string objectToAutoClassify) {
		// Both arguments are strings, sent in declared order: the program first, then the object
		// to classify. Swapping them would still compile.
		object[] results = this.Invoke("getAutoClassifyString", new object[] {
					autoClassifyProg,
					objectToAutoClassify});
		return ((string)(results[0]));
	}

    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public string getRegisteredPermissionDescendants(long filePlanComponentID, int blockSize, bool startFlg, long recordHostId) {
		// blockSize and startFlg are forwarded unchanged. Any paging across repeated calls, such
		// as a first call with startFlg true and later ones false, has to be driven by the caller.
		object[] results = this.Invoke("getRegisteredPermissionDescendants", new object[] {
					filePlanComponentID,
					blockSize,
					startFlg,
					recordHostId});
		return ((string)(results[0]));
	}

    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public void addSource(long filePlanComponentId, string sourceList) {
		// sourceList is one string, so any list structure inside it has to be encoded by the
		// caller before the call.
		this.Invoke("addSource", new object[] {
					filePlanComponentId,
					sourceList});
	}

    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public void addTarget(long filePlanComponentId, string targetList) {
		// This mirrors addSource but names the call "addTarget", and the service routes on that
		// name.
		this.Invoke("addTarget", new object[] {
					filePlanComponentId,
					targetList});
	}

    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public string getAllowedLocalActionList(string filePlanComponentList) {
		// The whole list goes as one string argument, and the result comes back as one string.
		object[] results = this.Invoke("getAllowedLocalActionList", new object[] {
					filePlanComponentList});
		return ((string)(results[0]));
	}

    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public string getAllowedHostActionList(string hostRecordList, long recordHostID) {
		// The list string comes before the long host id, matching the parameter order of this
		// method.
		object[] results = this.Invoke("getAllowedHostActionList", new object[] {
					hostRecordList,
					recordHostID});
		return ((string)(results[0]));
	}

    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public string getAllowedSourceList(long filePlanComponentId, long filePlanViewId) {
		// The view id is sent as the second argument. Passing the ids in the wrong order would not
		// be caught, since both are longs.
		object[] results = this.Invoke("getAllowedSourceList", new object[] {
					filePlanComponentId,
					filePlanViewId});
		return ((string)(results[0]));
	}

    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public string getAllowedTargetList(long filePlanComponentId, long filePlanViewId) {
		// This has the same shape as getAllowedSourceList but uses the "getAllowedTargetList"
		// name.
		object[] results = this.Invoke("getAllowedTargetList", new object[] {
					filePlanComponentId,
					filePlanViewId});
		return ((string)(results[0]));
	}

    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public void removeFromSource(long filePlanComponentId, long sourceId, long filePlanViewId) {
		// There are three longs in fixed order: component, source, view. Invoke maps them by
		// position, so a reordered array would send the wrong ids without any error.
		this.Invoke("removeFromSource", new object[] {
					filePlanComponentId,
					sourceId,
					filePlanViewId});
	}

    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public void removeTarget(long filePlanComponentId, long targetId, long filePlanViewId) {
		// This is the target counterpart of removeFromSource, with the same three-long argument
		// layout.
		this.Invoke("removeTarget", new object[] {
					filePlanComponentId,
					targetId,
					filePlanViewId});
	}

    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public string setSource(long viewId, long filePlanComponentId, long oldSourceId, long newSourceId, long partId) {
		// Five longs are sent in order: view, component, old source, new source, part. partId is
		// the last element, so it is sent under the fifth parameter's name.
		object[] results = this.Invoke("setSource", new object[] {
					viewId,
					filePlanComponentId,
					oldSourceId,
					newSourceId,
					partId});
		// Unlike setTarget, this returns the string in results[0].
		return ((string)(results[0]));
	}

    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public void setTarget(long viewId, long filePlanComponentId, long oldTargetId, long newTargetId) {
		// This takes four longs and no part id. The call is void, so nothing from the response is
		// returned.
		this.Invoke("setTarget", new object[] {
					viewId,
					filePlanComponentId,
					oldTargetId,
					newTargetId});
	}

    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public string addPermissions(long filePlanComponentID, string permissionList) {
		// The permission list travels as a single string after the component id.
		object[] results = this.Invoke("addPermissions", new object[] {
					filePlanComponentID,
					permissionList});
		return ((string)(results[0]));
	}

    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public string changePermissions(long filePlanComponentID, string permissionList) {
		// This has the same argument layout as addPermissions. Only the method name sent differs.
		object[] results = this.Invoke("changePermissions", new object[] {
					filePlanComponentID,
					permissionList});
		return ((string)(results[0]));
	}

    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public long setPermissions(long filePlanComponentID, string permissionList) {
		// This returns a long, unlike its add/change/delete siblings, so results[0] is unboxed as
		// long rather than cast to string.
		object[] results = this.Invoke("setPermissions", new object[] {
					filePlanComponentID,
					permissionList});
		return ((long)(results[0]));
	}

    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public string deletePermissions(long filePlanComponentID, string permissionList) {
		// This has the same two-argument layout as the other permission calls.
		object[] results = this.Invoke("deletePermissions", new object[] {
					filePlanComponentID,
					permissionList});
		return ((string)(results[0]));
	}

    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public string inheritFromParent(long filePlanComponentID, bool resetDescendentsFlg) {
		// resetDescendentsFlg is boxed as a bool and sent as the second element.
		object[] results = this.Invoke("inheritFromParent", new object[] {
					filePlanComponentID,
					resetDescendentsFlg});
		return ((string)(results[0]));
	}

    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public string resetDescendents(long filePlanComponentID) {
		// This takes only the component id. The string result is returned unchanged.
		object[] results = this.Invoke("resetDescendents", new object[] {
					filePlanComponentID});
		return ((string)(results[0]));
	}

    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public string getPermissionList(long filePlanComponentID, long filePlanCompDefinitionID, string filter, int blockStart, int blockSize) {
		// filter, blockStart and blockSize are forwarded unchanged. For example, (5, 2, "", 0, 50)
		// sends those five values in that order, and any paging arithmetic stays with the caller.
		object[] results = this.Invoke("getPermissionList", new object[] {
					filePlanComponentID,
					filePlanCompDefinitionID,
					filter,
					blockStart,
					blockSize});
		return ((string)(results[0]));
	}

	[System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public void supercede(long supercedingFPCId, long supercededFPCId, System.DateTime supercedeDate, long viewId) {
		// supercedeDate is a DateTime, which XmlSerializer writes as an xsd dateTime. Its Kind
		// affects whether a time zone offset is written.
		this.Invoke("supercede", new object[] {
					supercedingFPCId,
					supercededFPCId,
					supercedeDate,
					viewId});
	}

    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public string getEffectiveUserPermissionsList(long filePlanComponentID) {
		// This takes only the component id. The result is a string.
		object[] results = this.Invoke("getEffectiveUserPermissionsList", new object[] {
					filePlanComponentID});
		return ((string)(results[0]));
	}

    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public string getNextEligiblePhase(long filePlanComponentID, string referenceDate, long phaseID) {
		// referenceDate is a string here, not a DateTime, so its format is whatever the caller
		// supplies.
		object[] results = this.Invoke("getNextEligiblePhase", new object[] {
					filePlanComponentID,
					referenceDate,
					phaseID});
		return ((string)(results[0]));
	}

    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public long getDescendentsCount(long filePlanComponentId, long filePlanViewId) {
		// The count comes back as a long. It must be unboxed as long or the cast throws.
		object[] results = this.Invoke("getDescendentsCount", new object[] {
					filePlanComponentId,
					filePlanViewId});
		return ((long)(results[0]));
	}

    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public int isFilePlanComponentDeleteAllowed(long filePlanComponentId) {
		// The result is unboxed as int. Its possible values are set by the service and are not
		// interpreted here.
		object[] results = this.Invoke("isFilePlanComponentDeleteAllowed", new object[] {
					filePlanComponentId});
		return ((int)(results[0]));
	}

    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public long addFilePlanComponentToFullPath(long definitionId, string filePlanXml, string fullPath, int dualNamingOption) {
		// dualNamingOption is an int sent last. fullPath is a plain string, with no path parsing
		// in this method.
		object[] results = this.Invoke("addFilePlanComponentToFullPath", new object[] {
					definitionId,
					filePlanXml,
					fullPath,
					dualNamingOption});
		return ((long)(results[0]));
	}

    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public long addFilePlanComponentToPartition(long definitionId, string filePlanXml, long parentFilePlanCompID, long partId) {
		// This is like addFilePlanComponent with a partition id appended as a fourth argument. It
		// returns the long in results[0].
		object[] results = this.Invoke("addFilePlanComponentToPartition", new object[] {
					definitionId,
					filePlanXml,
					parentFilePlanCompID,
					partId});
		return ((long)(results[0]));
	}

    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public long addPartition(long fpcId, string xml) {
		// fpcId comes first and the xml second. The result is unboxed as long.
		object[] results = this.Invoke("addPartition", new object[] {
					fpcId,
					xml});
		return ((long)(results[0]));
	}

    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public string getPartitionById(long partId) {
		// This takes one long, and the string result is passed back unchanged.
		object[] results = this.Invoke("getPartitionById", new object[] {
					partId});
		return ((string)(results[0]));
	}

    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public void updatePartition(long partId, string xml) {
		// This is void, so only exceptions from Invoke report failure.
		this.Invoke("updatePartition", new object[] {
					partId,
					xml});
	}

    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public void addToSet(long memberFpcId1, long memberFpcId2, long viewId) {
		// Two member ids and a view id are sent in order. Swapping the member ids still compiles,
		// since all three are longs.
		this.Invoke("addToSet", new object[] {
					memberFpcId1,
					memberFpcId2,
					viewId});
	}

    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public void removeFromSet(long memberFpcId, long viewId) {
		// This takes one member id plus the view. There is no result to read.
		this.Invoke("removeFromSet", new object[] {
					memberFpcId,
					viewId});
	}

    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public string deletePartition(long partId, int recordHostAction) {
		// This has the same shape as deleteFilePlanComponent: an id plus an int action, returning
		// a string.
		object[] results = this.Invoke("deletePartition", new object[] {
					partId,
					recordHostAction});
		return ((string)(results[0]));
	}

    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public string getMembersOfSet(long memberFpcId, long viewId, int blockStart, int blockSize) {
		// blockStart and blockSize are forwarded as ints after the member and view ids.
		object[] results = this.Invoke("getMembersOfSet", new object[] {
					memberFpcId,
					viewId,
					blockStart,
					blockSize});
		return ((string)(results[0]));
	}

    [System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
    public long getLastSetMemberId(long memberFpcId, long viewId) {
		// The result is unboxed as long, like the other id-returning calls.
		object[] results = this.Invoke("getLastSetMemberId", new object[] {
					memberFpcId,
					viewId});
		return ((long)(results[0]));
	}
}
}
