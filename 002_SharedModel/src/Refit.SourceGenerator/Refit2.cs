/*
 * Implements two service interfaces as Refit HTTP clients, and turns off compiler warnings until
 * the matching restore at the end. Every method follows the same three steps. It boxes its
 * parameters into an object array in declaration order. It asks the instance's request builder for
 * a function keyed by the method's name and parameter types. It then runs that function with the
 * instance's HttpClient and casts the result to its own task type. The two classes share no state
 * with each other. Nothing here awaits or inspects the response; callers get the task exactly as
 * the builder's function returned it.
 */
#pragma warning disable
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.Diagnostics;
using System.Reflection;
using Refit;
namespace Refit.Implementation {
	internal static partial class Generated
	{
		partial class ValratraMeldavoSharedModelServicesWebsiteV1IWebsiteService
		: global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService
		{
			/// <inheritdoc />
			global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Casafari.CasafariCompleteReferenceDataModel>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.GetCasafariCompleteReferenceData(System.Int32 masterId)
			{
				// The array order must match the parameter order. Here it holds one element, the
				// boxed masterId, so a call with 42 yields { 42 }, which pairs with the single
				// typeof(int) entry on the next line.
				var arguments = new object[] { masterId };
				// Refit uses the name string and the type array together to find the interface
				// method whose attributes describe the request. If either stops matching the
				// interface signature, the mismatch only shows up when this line runs. The
				// returned function is invoked immediately with the instance's Client and the
				// argument array.
				var rq = requestBuilder.BuildRestResultFuncForMethod("GetCasafariCompleteReferenceData", new Type[] { typeof(System.Int32) })(Client, arguments);
				// The builder's function returns object, so this cast restores the interface's
				// declared task type. A result of any other type would throw InvalidCastException
				// here, before the caller ever awaits it.
				return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Casafari.CasafariCompleteReferenceDataModel>>)rq;
			}
			
			/// <inheritdoc />
			global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<System.Boolean>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.ProcessPrivateTax(global::Valratra.Meldavo.SharedModel.Operations.HapiDocumentManager.HapiRequest request)
			{
				// The request object goes into the array as it was passed, so a null request is
				// handed on as a null element rather than being checked here.
				var arguments = new object[] { request };
				// ProcessPrivateTax, ProcessBdp, ProcessSocialSecurity and ValidateCredential all
				// take a single HapiRequest. The type array cannot tell them apart, so the name
				// string alone selects the right interface method.
				var rq = requestBuilder.BuildRestResultFuncForMethod("ProcessPrivateTax", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.HapiDocumentManager.HapiRequest) })(Client, arguments);
				// The payload type is Boolean, so the awaited response carries a true or false
				// result inside BaseResponse.
				return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<System.Boolean>>)rq;
			}
			
			/// <inheritdoc />
			global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<System.Boolean>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.ProcessBdp(global::Valratra.Meldavo.SharedModel.Operations.HapiDocumentManager.HapiRequest request)
			{
				// Same shape as ProcessPrivateTax: one HapiRequest element in the argument array.
				var arguments = new object[] { request };
				// Only the name differs from the neighbouring HapiRequest methods. Copying this
				// line without changing the string would send the request described by the other
				// method.
				var rq = requestBuilder.BuildRestResultFuncForMethod("ProcessBdp", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.HapiDocumentManager.HapiRequest) })(Client, arguments);
				return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<System.Boolean>>)rq;
			}
			
			/// <inheritdoc />
			global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<System.Boolean>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.ProcessSocialSecurity(global::Valratra.Meldavo.SharedModel.Operations.HapiDocumentManager.HapiRequest request)
			{
				// One HapiRequest element, matched to the one-entry type array on the next line.
				var arguments = new object[] { request };
				// The name must equal the interface member exactly, because lookup is by string
				// and not by a compile-time reference.
				var rq = requestBuilder.BuildRestResultFuncForMethod("ProcessSocialSecurity", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.HapiDocumentManager.HapiRequest) })(Client, arguments);
				return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<System.Boolean>>)rq;
			}
			
			/// <inheritdoc />
			global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<System.Collections.Generic.Dictionary<System.String, global::Valratra.Meldavo.SharedModel.Models.HapiDocumentManager.ParameterModel>>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.Parameter(System.String Code)
			{
				// The parameter is spelled Code with a capital letter. Only its position in the
				// array matters to the builder, not its spelling.
				var arguments = new object[] { Code };
				var rq = requestBuilder.BuildRestResultFuncForMethod("Parameter", new Type[] { typeof(System.String) })(Client, arguments);
				// The payload is a dictionary keyed by string, with ParameterModel values, wrapped
				// in BaseResponse.
				return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<System.Collections.Generic.Dictionary<System.String, global::Valratra.Meldavo.SharedModel.Models.HapiDocumentManager.ParameterModel>>>)rq;
			}
			
			/// <inheritdoc />
			global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.ValidateCredential(global::Valratra.Meldavo.SharedModel.Operations.HapiDocumentManager.HapiRequest request)
			{
				// One HapiRequest element, the same shape as the Process methods, told apart by
				// the name on the next line.
				var arguments = new object[] { request };
				var rq = requestBuilder.BuildRestResultFuncForMethod("ValidateCredential", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.HapiDocumentManager.HapiRequest) })(Client, arguments);
				// The return type is the non-generic BaseResponse, so the cast is to Task of
				// BaseResponse and the response carries no typed payload.
				return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)rq;
			}
			
			/// <inheritdoc />
			global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.ValidateExternalUserAccess(global::Valratra.Meldavo.SharedModel.Operations.HapiDocumentManager.HapiDocumentExternalAccessAuth request)
			{
				// The single element is a HapiDocumentExternalAccessAuth rather than a
				// HapiRequest. The type array on the next line must list that type for the lookup
				// to match.
				var arguments = new object[] { request };
				var rq = requestBuilder.BuildRestResultFuncForMethod("ValidateExternalUserAccess", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.HapiDocumentManager.HapiDocumentExternalAccessAuth) })(Client, arguments);
				// Like ValidateCredential, the result is a non-generic BaseResponse.
				return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)rq;
			}
			
			/// <inheritdoc />
			global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.UploadManualHapiDocument(global::Valratra.Meldavo.SharedModel.Operations.HapiDocumentManager.UploadHapiDocumentRequest request)
			{
				// The UploadHapiDocumentRequest is passed through as one array element.
				var arguments = new object[] { request };
				var rq = requestBuilder.BuildRestResultFuncForMethod("UploadManualHapiDocument", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.HapiDocumentManager.UploadHapiDocumentRequest) })(Client, arguments);
				return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)rq;
			}
			
			/// <inheritdoc />
			global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.HapiDocumentManager.HapiDocument>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.GetHapiDocuments(System.String code)
			{
				// A single string argument, for example "X1", becomes { "X1" }. The result is cast
				// to BaseListResponse rather than BaseResponse.
				var arguments = new object[] { code };
				var rq = requestBuilder.BuildRestResultFuncForMethod("GetHapiDocuments", new Type[] { typeof(System.String) })(Client, arguments);
				return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.HapiDocumentManager.HapiDocument>>)rq;
			}
			
			/// <inheritdoc />
			global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Storage.FileInformationModel>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.DownloadDocument(System.String code, System.Int32 id)
			{
				// Two values, in declaration order: a call with "X1" and 7 gives { "X1", 7 }, with
				// 7 boxed as int. This lines up with the string and int entries on the next line.
				var arguments = new object[] { code, id };
				// The type array lists string before int, the same order as the arguments.
				// DeleteHapiDocument has the identical signature, so the name string is what keeps
				// the two apart.
				var rq = requestBuilder.BuildRestResultFuncForMethod("DownloadDocument", new Type[] { typeof(System.String),typeof(System.Int32) })(Client, arguments);
				// The payload is a FileInformationModel inside BaseResponse.
				return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Storage.FileInformationModel>>)rq;
			}
			
			/// <inheritdoc />
			global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<System.Boolean>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.DeleteHapiDocument(System.String code, System.Int32 id)
			{
				// Same two-element layout as DownloadDocument: code first, then the boxed id.
				var arguments = new object[] { code, id };
				// The signature matches DownloadDocument exactly, so only "DeleteHapiDocument"
				// here decides which interface method, and therefore which HTTP call, is used.
				var rq = requestBuilder.BuildRestResultFuncForMethod("DeleteHapiDocument", new Type[] { typeof(System.String),typeof(System.Int32) })(Client, arguments);
				return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<System.Boolean>>)rq;
			}
			
			/// <inheritdoc />
			global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<System.Boolean>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.UpdateManualHapiDocument(System.String code, System.Int32 id, global::Valratra.Meldavo.SharedModel.Operations.HapiDocumentManager.UpdateManualHapiDocumentRequest request)
			{
				// Three elements in declaration order: code, boxed id, request. For "X1", 7 and a
				// request object this gives { "X1", 7, request }.
				var arguments = new object[] { code, id, request };
				// The three type entries must stay in the same order as the three array elements.
				var rq = requestBuilder.BuildRestResultFuncForMethod("UpdateManualHapiDocument", new Type[] { typeof(System.String),typeof(System.Int32),typeof(global::Valratra.Meldavo.SharedModel.Operations.HapiDocumentManager.UpdateManualHapiDocumentRequest) })(Client, arguments);
				// The payload is Boolean inside BaseResponse.
				return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<System.Boolean>>)rq;
			}
			
			/// <inheritdoc />
			global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.HapiDocumentManager.HapiDocumentType>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.HapiDocumentTypes(System.Int32 masterId)
			{
				// A single boxed int, as in GetCasafariCompleteReferenceData, told apart from it
				// by the name string.
				var arguments = new object[] { masterId };
				var rq = requestBuilder.BuildRestResultFuncForMethod("HapiDocumentTypes", new Type[] { typeof(System.Int32) })(Client, arguments);
				// Cast to BaseListResponse of HapiDocumentType.
				return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.HapiDocumentManager.HapiDocumentType>>)rq;
			}
			
			/// <inheritdoc />
			global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Notification.CreateNotificationCodeResponse>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.CreateNotificationCode(System.Int32 masterId, global::Valratra.Meldavo.SharedModel.Operations.Notifications.CreateNotificationCodeRequest request)
			{
				// The boxed masterId comes first and the request object second, so 5 and a request
				// give { 5, request }.
				var arguments = new object[] { masterId, request };
				// The types are int then CreateNotificationCodeRequest, matching the array order
				// above.
				var rq = requestBuilder.BuildRestResultFuncForMethod("CreateNotificationCode", new Type[] { typeof(System.Int32),typeof(global::Valratra.Meldavo.SharedModel.Operations.Notifications.CreateNotificationCodeRequest) })(Client, arguments);
				return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Notification.CreateNotificationCodeResponse>>)rq;
			}
			
			/// <inheritdoc />
			global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Notification.ConfirmNotificationCodeResponse>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.ConfirmNotificationCode(System.Int32 masterId, global::Valratra.Meldavo.SharedModel.Operations.Notifications.ConfirmNotificationCodeRequest request)
			{
				// Same two-element layout as CreateNotificationCode. Here the second element is a
				// ConfirmNotificationCodeRequest.
				var arguments = new object[] { masterId, request };
				// The type array differs from CreateNotificationCode in its second entry, and the
				// name differs too.
				var rq = requestBuilder.BuildRestResultFuncForMethod("ConfirmNotificationCode", new Type[] { typeof(System.Int32),typeof(global::Valratra.Meldavo.SharedModel.Operations.Notifications.ConfirmNotificationCodeRequest) })(Client, arguments);
				return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Notification.ConfirmNotificationCodeResponse>>)rq;
			}
			
			/// <inheritdoc />
			global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<System.Boolean>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.ProspectDetailMortgageContact(System.Int32 masterId, global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect.ProspectDetailMortgageContactRequest request)
			{
				// The boxed masterId followed by the ProspectDetailMortgageContactRequest.
				var arguments = new object[] { masterId, request };
				var rq = requestBuilder.BuildRestResultFuncForMethod("ProspectDetailMortgageContact", new Type[] { typeof(System.Int32),typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect.ProspectDetailMortgageContactRequest) })(Client, arguments);
				// The payload is Boolean inside BaseResponse.
				return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<System.Boolean>>)rq;
			}
			
			/// <inheritdoc />
			global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Storage.FileInformationModel>> global::Valratra.Meldavo.SharedModel.Services.Website.V1.IWebsiteService.DownloadRgpdDocument(System.String code, System.String type, System.String token)
			{
				// Three strings in declaration order: code, type, token. Because all three share
				// one type, position is the only thing tying each value to its parameter, and a
				// swapped order would not be caught by the type array.
				var arguments = new object[] { code, type, token };
				// Three string entries, the same count as the array above.
				var rq = requestBuilder.BuildRestResultFuncForMethod("DownloadRgpdDocument", new Type[] { typeof(System.String),typeof(System.String),typeof(System.String) })(Client, arguments);
				// Cast to BaseResponse of FileInformationModel, the same payload type as
				// DownloadDocument.
				return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Storage.FileInformationModel>>)rq;
			}
		}
		/// <summary>
		/// These attributes leave the class out of code-coverage results, make the debugger step
		/// over it as non-user code, and hide it from editor completion lists. The Preserve
		/// attribute comes from the project's own namespace.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
		[global::System.Reflection.Obfuscation(Exclude=true)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		class ValratraMeldavoSharedModelServicesZohoDeskV1IZohoDeskService
		: global::Valratra.Meldavo.SharedModel.Services.ZohoDesk.V1.IZohoDeskService
		{
			/// <summary>
			/// Assigned once in the constructor and read by every method below to build each
			/// request.
			/// </summary>
			readonly global::Refit.IRequestBuilder requestBuilder;
			/// <summary>
			/// Get-only, so the HttpClient passed to the constructor is the one every call in this
			/// class sends through.
			/// </summary>
			public global::System.Net.Http.HttpClient Client { get; }
			///<inheritdoc />
			public ValratraMeldavoSharedModelServicesZohoDeskV1IZohoDeskService(HttpClient client, global::Refit.IRequestBuilder requestBuilder)
			{
				// Both values are stored as passed, with no null check. A null builder would
				// surface as a NullReferenceException on the first method call, not here.
				Client = client;
				this.requestBuilder = requestBuilder;
			}
			
			/// <inheritdoc />
			public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<System.String>> GetContactIdByEmail(System.String email)
			{
				// Code holding a variable typed as this class reaches this public method. Calls
				// through the interface reach the explicit implementation further down, which
				// builds the same request.
				var arguments = new object[] { email };
				// The lookup key is "GetContactIdByEmail" with one string type, the same key the
				// explicit implementation uses.
				var rq = requestBuilder.BuildRestResultFuncForMethod("GetContactIdByEmail", new Type[] { typeof(System.String) })(Client, arguments);
				// The payload is a string inside BaseResponse.
				return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<System.String>>)rq;
			}
			
			/// <inheritdoc />
			public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.ZohoDesk.TicketDetail>> GetTicket(System.String ticketID)
			{
				// The ticket ID string is the only element.
				var arguments = new object[] { ticketID };
				var rq = requestBuilder.BuildRestResultFuncForMethod("GetTicket", new Type[] { typeof(System.String) })(Client, arguments);
				// The payload is a single TicketDetail, whereas the list methods below return
				// Ticket.
				return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.ZohoDesk.TicketDetail>>)rq;
			}
			
			/// <inheritdoc />
			public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::System.Collections.Generic.List<global::Valratra.Meldavo.SharedModel.Models.ZohoDesk.Ticket>>> GetAllTickets(System.String ticketID)
			{
				// The parameter is named ticketID, but only its position and string type reach the
				// builder.
				var arguments = new object[] { ticketID };
				var rq = requestBuilder.BuildRestResultFuncForMethod("GetAllTickets", new Type[] { typeof(System.String) })(Client, arguments);
				// Cast to BaseResponse of a List of Ticket.
				return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::System.Collections.Generic.List<global::Valratra.Meldavo.SharedModel.Models.ZohoDesk.Ticket>>>)rq;
			}
			
			/// <inheritdoc />
			public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::System.Collections.Generic.List<global::Valratra.Meldavo.SharedModel.Models.ZohoDesk.Ticket>>> GetAllTicketsByContact(System.String contactId)
			{
				// One string element. GetAllTicketsByDepartment has the same single-string
				// signature.
				var arguments = new object[] { contactId };
				// The name string is what separates this call from GetAllTickets and
				// GetAllTicketsByDepartment, because all three take one string.
				var rq = requestBuilder.BuildRestResultFuncForMethod("GetAllTicketsByContact", new Type[] { typeof(System.String) })(Client, arguments);
				return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::System.Collections.Generic.List<global::Valratra.Meldavo.SharedModel.Models.ZohoDesk.Ticket>>>)rq;
			}
			
			/// <inheritdoc />
			public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::System.Collections.Generic.List<global::Valratra.Meldavo.SharedModel.Models.ZohoDesk.Ticket>>> GetAllTicketsByDepartment(System.String departmentId)
			{
				// One string element holding departmentId.
				var arguments = new object[] { departmentId };
				var rq = requestBuilder.BuildRestResultFuncForMethod("GetAllTicketsByDepartment", new Type[] { typeof(System.String) })(Client, arguments);
				// Same list-of-Ticket result as the other GetAllTickets methods.
				return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::System.Collections.Generic.List<global::Valratra.Meldavo.SharedModel.Models.ZohoDesk.Ticket>>>)rq;
			}
			
			/// <inheritdoc />
			public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::System.Collections.Generic.List<global::Valratra.Meldavo.SharedModel.Models.ZohoDesk.Topic>>> GetTicketThreads(System.String ticketID)
			{
				// The ticket ID is the single element.
				var arguments = new object[] { ticketID };
				var rq = requestBuilder.BuildRestResultFuncForMethod("GetTicketThreads", new Type[] { typeof(System.String) })(Client, arguments);
				// The payload is a List of Topic rather than tickets.
				return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::System.Collections.Generic.List<global::Valratra.Meldavo.SharedModel.Models.ZohoDesk.Topic>>>)rq;
			}
			
			/// <inheritdoc />
			public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.ZohoDesk.Topic>> GetTicketThreadDetail(System.String ticketID, System.String topicId)
			{
				// ticketID first, then topicId. With "T1" and "P2" the array is { "T1", "P2" },
				// and swapping them would not be caught because both are strings.
				var arguments = new object[] { ticketID, topicId };
				var rq = requestBuilder.BuildRestResultFuncForMethod("GetTicketThreadDetail", new Type[] { typeof(System.String),typeof(System.String) })(Client, arguments);
				// A single Topic rather than a list.
				return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.ZohoDesk.Topic>>)rq;
			}
			
			/// <inheritdoc />
			public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.ZohoDesk.Ticket>> CreateTicket(global::Valratra.Meldavo.SharedModel.Operations.ZohoDesk.CreateTicketRequest ticket)
			{
				// The CreateTicketRequest is passed through as one element.
				var arguments = new object[] { ticket };
				// UpdateTicket takes the same request type, so this name string alone selects the
				// create call.
				var rq = requestBuilder.BuildRestResultFuncForMethod("CreateTicket", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.ZohoDesk.CreateTicketRequest) })(Client, arguments);
				return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.ZohoDesk.Ticket>>)rq;
			}
			
			/// <inheritdoc />
			public global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.ZohoDesk.Ticket>> UpdateTicket(global::Valratra.Meldavo.SharedModel.Operations.ZohoDesk.CreateTicketRequest ticket)
			{
				// Also takes a CreateTicketRequest, the same type as CreateTicket.
				var arguments = new object[] { ticket };
				// Only "UpdateTicket" here distinguishes this request from CreateTicket.
				var rq = requestBuilder.BuildRestResultFuncForMethod("UpdateTicket", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.ZohoDesk.CreateTicketRequest) })(Client, arguments);
				return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.ZohoDesk.Ticket>>)rq;
			}
			
			/// <inheritdoc />
			global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<System.String>> global::Valratra.Meldavo.SharedModel.Services.ZohoDesk.V1.IZohoDeskService.GetContactIdByEmail(System.String email)
			{
				// From here on, each member explicitly implements the interface and is reached
				// only through an interface-typed reference. Each body matches its public
				// counterpart above, so both routes produce the same request.
				var arguments = new object[] { email };
				// The same name and type key as the public GetContactIdByEmail, so the builder
				// resolves the same interface method either way.
				var rq = requestBuilder.BuildRestResultFuncForMethod("GetContactIdByEmail", new Type[] { typeof(System.String) })(Client, arguments);
				return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<System.String>>)rq;
			}
			
			/// <inheritdoc />
			global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.ZohoDesk.TicketDetail>> global::Valratra.Meldavo.SharedModel.Services.ZohoDesk.V1.IZohoDeskService.GetTicket(System.String ticketID)
			{
				// The ticket ID is the single element, as in the public GetTicket.
				var arguments = new object[] { ticketID };
				// The key matches the public GetTicket: one string type.
				var rq = requestBuilder.BuildRestResultFuncForMethod("GetTicket", new Type[] { typeof(System.String) })(Client, arguments);
				return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.ZohoDesk.TicketDetail>>)rq;
			}
			
			/// <inheritdoc />
			global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::System.Collections.Generic.List<global::Valratra.Meldavo.SharedModel.Models.ZohoDesk.Ticket>>> global::Valratra.Meldavo.SharedModel.Services.ZohoDesk.V1.IZohoDeskService.GetAllTickets(System.String ticketID)
			{
				// One string element, matching the public GetAllTickets.
				var arguments = new object[] { ticketID };
				var rq = requestBuilder.BuildRestResultFuncForMethod("GetAllTickets", new Type[] { typeof(System.String) })(Client, arguments);
				return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::System.Collections.Generic.List<global::Valratra.Meldavo.SharedModel.Models.ZohoDesk.Ticket>>>)rq;
			}
			
			/// <inheritdoc />
			global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::System.Collections.Generic.List<global::Valratra.Meldavo.SharedModel.Models.ZohoDesk.Ticket>>> global::Valratra.Meldavo.SharedModel.Services.ZohoDesk.V1.IZohoDeskService.GetAllTicketsByContact(System.String contactId)
			{
				// One string element holding contactId.
				var arguments = new object[] { contactId };
				var rq = requestBuilder.BuildRestResultFuncForMethod("GetAllTicketsByContact", new Type[] { typeof(System.String) })(Client, arguments);
				return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::System.Collections.Generic.List<global::Valratra.Meldavo.SharedModel.Models.ZohoDesk.Ticket>>>)rq;
			}
			
			/// <inheritdoc />
			global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::System.Collections.Generic.List<global::Valratra.Meldavo.SharedModel.Models.ZohoDesk.Ticket>>> global::Valratra.Meldavo.SharedModel.Services.ZohoDesk.V1.IZohoDeskService.GetAllTicketsByDepartment(System.String departmentId)
			{
				// One string element holding departmentId.
				var arguments = new object[] { departmentId };
				var rq = requestBuilder.BuildRestResultFuncForMethod("GetAllTicketsByDepartment", new Type[] { typeof(System.String) })(Client, arguments);
				return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::System.Collections.Generic.List<global::Valratra.Meldavo.SharedModel.Models.ZohoDesk.Ticket>>>)rq;
			}
			
			/// <inheritdoc />
			global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::System.Collections.Generic.List<global::Valratra.Meldavo.SharedModel.Models.ZohoDesk.Topic>>> global::Valratra.Meldavo.SharedModel.Services.ZohoDesk.V1.IZohoDeskService.GetTicketThreads(System.String ticketID)
			{
				// The ticket ID is the single element.
				var arguments = new object[] { ticketID };
				var rq = requestBuilder.BuildRestResultFuncForMethod("GetTicketThreads", new Type[] { typeof(System.String) })(Client, arguments);
				return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::System.Collections.Generic.List<global::Valratra.Meldavo.SharedModel.Models.ZohoDesk.Topic>>>)rq;
			}
			
			/// <inheritdoc />
			global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.ZohoDesk.Topic>> global::Valratra.Meldavo.SharedModel.Services.ZohoDesk.V1.IZohoDeskService.GetTicketThreadDetail(System.String ticketID, System.String topicId)
			{
				// ticketID then topicId, the same order as the public version and its two-entry
				// type array.
				var arguments = new object[] { ticketID, topicId };
				var rq = requestBuilder.BuildRestResultFuncForMethod("GetTicketThreadDetail", new Type[] { typeof(System.String),typeof(System.String) })(Client, arguments);
				return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.ZohoDesk.Topic>>)rq;
			}
			
			/// <inheritdoc />
			global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.ZohoDesk.Ticket>> global::Valratra.Meldavo.SharedModel.Services.ZohoDesk.V1.IZohoDeskService.CreateTicket(global::Valratra.Meldavo.SharedModel.Operations.ZohoDesk.CreateTicketRequest ticket)
			{
				// The CreateTicketRequest is the single element.
				var arguments = new object[] { ticket };
				var rq = requestBuilder.BuildRestResultFuncForMethod("CreateTicket", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.ZohoDesk.CreateTicketRequest) })(Client, arguments);
				return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.ZohoDesk.Ticket>>)rq;
			}
			
			/// <inheritdoc />
			global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.ZohoDesk.Ticket>> global::Valratra.Meldavo.SharedModel.Services.ZohoDesk.V1.IZohoDeskService.UpdateTicket(global::Valratra.Meldavo.SharedModel.Operations.ZohoDesk.CreateTicketRequest ticket)
			{
				// Same single CreateTicketRequest element as the explicit CreateTicket. The name
				// on the next line tells them apart.
				var arguments = new object[] { ticket };
				var rq = requestBuilder.BuildRestResultFuncForMethod("UpdateTicket", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.ZohoDesk.CreateTicketRequest) })(Client, arguments);
				// Cast to BaseResponse of Ticket, as in the public UpdateTicket.
				return (global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.ZohoDesk.Ticket>>)rq;
			}
		}
	}
}
#pragma warning restore
