/*
 * Two SOAP client classes call remote RPC-style operations over HTTP: one manages batch tasks and
 * their results, and the other fetches controller descriptions as strings and ends a session. Each
 * instance is built from a service identifier and an endpoint URL. The constructor stores the URL
 * and places the identifier in a per-instance header object. Every public method passes its
 * arguments to the base-class Invoke, which serializes them into a request, attaches the irmHeader
 * field as a SOAP header, posts to Url and returns the response parts. The client itself enforces
 * no order of calls.
 */
using System.Diagnostics;
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace com.ibm.telvabex {
	/// <summary>
	/// The debugger steps over these methods, and the designer category makes tools open the class
	/// as code rather than in a component designer. The binding name and namespace set the XML
	/// namespace of every request this class sends.
	/// </summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Web.Services.WebServiceBindingAttribute(Name="BatchControllerEJBSoapBinding", Namespace="http://ibm.com")]
	public class BatchControllerEJBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
		
		/// <summary>
		/// This field is sent as the SOAP header on every call. The SoapHeader attributes below
		/// find it by the exact name "irmHeader", so renaming it without updating them breaks every
		/// method. Invoke reads the field at call time, so changing serviceId after construction
		/// affects later calls.
		/// </summary>
		public IRMHeader irmHeader;
		
		/// <summary>
		/// Url must be set before any method is called, because Invoke posts to whatever Url holds
		/// at that moment. Each instance gets its own header object, so two clients with different
		/// service identifiers do not share state.
		/// </summary>
		public BatchControllerEJBService(string serviceId, string url) {
			this.Url = url;
			this.irmHeader = new IRMHeader();
			this.irmHeader.serviceId = serviceId;
		}

		/// <summary>
		/// Direction In means the header travels only in the request. The empty action string sends
		/// an empty SOAPAction, and RPC style wraps the parameters in an element named after the
		/// operation within the given namespace.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
		public string beginTask(int type, string xml, string taskName, string startTime) {
			// The operation name string must match this method's name, because Invoke looks up
			// this method's SOAP attributes by that name. The argument order must match the
			// parameter order, since RPC parameters are sent in position order.
			object[] results = this.Invoke("beginTask", new object[] {
                        type,
                        xml,
                        taskName,
                        startTime});
			// The return value is the first element of the results array; a server fault is thrown
			// by Invoke as an exception before this line runs. A nil response casts to null here
			// rather than failing.
			return ((string)(results[0]));
		}
		
		[System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
		public void cancelTask(string taskID) {
			// The results array is discarded because this operation returns nothing; success is
			// shown only by Invoke returning without an exception.
			this.Invoke("cancelTask", new object[] {
                        taskID});
		}
		
		/// <summary>
		/// The status list comes back as a single string, and the caller must parse it.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
		public string getStatusListByTaskId(string taskID) {
			object[] results = this.Invoke("getStatusListByTaskId", new object[] {
                        taskID});
			return ((string)(results[0]));
		}
		
		/// <summary>
		/// The userID is a long, so it is serialized as a 64-bit integer. Passing an int widens it
		/// without loss.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
		public string getTaskList(long userID) {
			// A single argument is wrapped in an array because Invoke always takes its parameters
			// as an object array, even for one value.
			object[] results = this.Invoke("getTaskList", new object[] {
                        userID});
			return ((string)(results[0]));
		}
		
		/// <summary>
		/// The identifier is forwarded unchanged; whether the task has finished is not checked on
		/// this side.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
		public void deleteFinishedTask(string taskID) {
			this.Invoke("deleteFinishedTask", new object[] {
                        taskID});
		}
		
		/// <summary>
		/// blockStart and blockSize are passed through with no range check, so the caller pages
		/// through results by advancing blockStart by blockSize on each call. For example, starting
		/// at 0 with a size of 50 gives starts of 0, 50, 100.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
		public string getTaskResultsByID(string taskId, int logType, int blockStart, int blockSize) {
			// The four values must stay in exactly this order, matching the parameter list, or the
			// server will read logType as a block bound.
			object[] results = this.Invoke("getTaskResultsByID", new object[] {
                        taskId,
                        logType,
                        blockStart,
                        blockSize});
			return ((string)(results[0]));
		}
		
		/// <summary>
		/// This has the same paging shape as getTaskResultsByID, but the second integer selects a
		/// result type instead of a log type.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
		public string readReportResult(string taskId, int resultType, int blockStart, int blockSize) {
			object[] results = this.Invoke("readReportResult", new object[] {
                        taskId,
                        resultType,
                        blockStart,
                        blockSize});
			return ((string)(results[0]));
		}
		
		/// <summary>
		/// The information arrives as one string, and any structure it has is left to the caller.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
		public string getTaskInfo(string taskId) {
			object[] results = this.Invoke("getTaskInfo", new object[] {
                        taskId});
			return ((string)(results[0]));
		}

		/// <summary>
		/// xmlList is sent as a plain string, so the caller must build valid XML before the call;
		/// this client does not validate it.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
		public void removeComponentsFromTaskResult(string taskId, string xmlList) {
			this.Invoke("removeComponentsFromTaskResult", new object[] {
                        taskId,
                        xmlList});
		}
		
		/// <summary>
		/// fpcId is a long like userID, so it is sent as a 64-bit value, while the block bounds
		/// stay 32-bit ints.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
		public string getConflictingDescendants(string taskId, long fpcId, int blockStart, int blockSize) {
			// Any change to this argument list must be mirrored in the method signature, because
			// Invoke relies on the positions matching the declared parameters.
			object[] results = this.Invoke("getConflictingDescendants", new object[] {
                        taskId,
                        fpcId,
                        blockStart,
                        blockSize});
			return ((string)(results[0]));
		}
	}
	
	/// <summary>
	/// The attributes match those of the batch client except for the binding name, so both classes
	/// send requests in the same XML namespace.
	/// </summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Web.Services.WebServiceBindingAttribute(Name="ClientControllerEJBSoapBinding", Namespace="http://ibm.com")]
	public class ClientControllerEJBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
		
		/// <summary>
		/// As in the batch client, the header attributes below find this field by its exact name,
		/// and each instance has its own copy.
		/// </summary>
		public IRMHeader irmHeader;
		
		/// <summary>
		/// The construction order is the same as in the batch client: the URL is set first, then
		/// the header is created with the service identifier.
		/// </summary>
		public ClientControllerEJBService(string serviceId, string url) {
			this.Url = url;
			this.irmHeader = new IRMHeader();
			this.irmHeader.serviceId = serviceId;
		}

		[System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
		public string getQueryControllerAsString() {
			// An empty array is passed because this operation has no parameters. Invoke still
			// attaches the header, so the service identifier reaches the server even on
			// parameterless calls.
			object[] results = this.Invoke("getQueryControllerAsString", new object[0]);
			return ((string)(results[0]));
		}
		
		/// <summary>
		/// Each get...AsString method here follows the same pattern of no arguments and a single
		/// string result.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
		public string getBatchControllerAsString() {
			object[] results = this.Invoke("getBatchControllerAsString", new object[0]);
			return ((string)(results[0]));
		}
		
		/// <summary>
		/// Only the operation name differs from the neighbouring methods, and it must match this
		/// method's name for Invoke to find the attributes.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
		public string getComponentDesignControllerAsString() {
			object[] results = this.Invoke("getComponentDesignControllerAsString", new object[0]);
			return ((string)(results[0]));
		}
		
		[System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
		public string getConfigurationControllerAsString() {
			object[] results = this.Invoke("getConfigurationControllerAsString", new object[0]);
			return ((string)(results[0]));
		}
		
		[System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
		public string getDefinitionControllerAsString() {
			object[] results = this.Invoke("getDefinitionControllerAsString", new object[0]);
			return ((string)(results[0]));
		}

		[System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
		public string getFilePlanComponentControllerAsString() {
			object[] results = this.Invoke("getFilePlanComponentControllerAsString", new object[0]);
			return ((string)(results[0]));
		}
		
		[System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
		public string getFilePlanDesignControllerAsString() {
			object[] results = this.Invoke("getFilePlanDesignControllerAsString", new object[0]);
			return ((string)(results[0]));
		}
		
		[System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
		public string getLifeCycleDesignControllerAsString() {
			object[] results = this.Invoke("getLifeCycleDesignControllerAsString", new object[0]);
			return ((string)(results[0]));
		}
		
		[System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
		public string getRecordsOperationsControllerAsString() {
			object[] results = this.Invoke("getRecordsOperationsControllerAsString", new object[0]);
			return ((string)(results[0]));
		}

		[System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
		public string getTemplateControllerAsString() {
			object[] results = this.Invoke("getTemplateControllerAsString", new object[0]);
			return ((string)(results[0]));
		}
		
		[System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
		public string getToolsControllerAsString() {
			object[] results = this.Invoke("getToolsControllerAsString", new object[0]);
			return ((string)(results[0]));
		}
		
		[System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
		public string getUserControllerAsString() {
			object[] results = this.Invoke("getUserControllerAsString", new object[0]);
			return ((string)(results[0]));
		}
		
		/// <summary>
		/// This method carries the same header as the others, so the server can tell which service
		/// identifier is ending its session.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
		public void logout() {
			// No result is read, and a failed logout shows up only as an exception from Invoke.
			this.Invoke("logout", new object[0]);
		}

		[System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
		public string getNavigationControllerAsString() {
			object[] results = this.Invoke("getNavigationControllerAsString", new object[0]);
			return ((string)(results[0]));
		}
		
		[System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
		public string getFilePlanComponentContentControllerAsString() {
			object[] results = this.Invoke("getFilePlanComponentContentControllerAsString", new object[0]);
			return ((string)(results[0]));
		}

		[System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
		public string getSecurityControllerAsString() {
			object[] results = this.Invoke("getSecurityControllerAsString", new object[0]);
			return ((string)(results[0]));
		}
		
		[System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
		public string getSecurityManagementControllerAsString() {
			object[] results = this.Invoke("getSecurityManagementControllerAsString", new object[0]);
			return ((string)(results[0]));
		}

		/// <summary>
		/// The last method of the class uses the same pattern, so adding an operation means copying
		/// both attributes and keeping the Invoke name equal to the method name.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("irmHeader", Direction=System.Web.Services.Protocols.SoapHeaderDirection.In)]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ibm.com", ResponseNamespace="http://ibm.com")]
		public string getImportExportControllerAsString() {
			// The cast assumes the first response part is a string. A response of another type
			// makes this cast throw an InvalidCastException.
			object[] results = this.Invoke("getImportExportControllerAsString", new object[0]);
			return ((string)(results[0]));
		}
	}
}
