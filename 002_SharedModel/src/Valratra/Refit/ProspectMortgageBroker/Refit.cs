/*
 * Implements four mortgage-broker service interfaces as HTTP clients on top of Refit. Each method
 * packs its parameters into an object array and asks the shared IRequestBuilder for the request
 * function that matches the interface method's name and parameter types. It then invokes that
 * function with the instance's HttpClient and casts the returned object to the interface's Task
 * type. The HTTP verb, route and serialization all come from whatever the builder reads on the
 * interface methods, not from this code. Every operation appears twice, as a public method and as
 * an explicit interface implementation, and both copies perform the same lookup.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;

using Refit;

using Newtonsoft.Json;


using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

#pragma warning disable
namespace Refit.Implementation {
    internal static partial class Generated
    {
        partial class ValratraMeldavoSharedModelServicesMortgageBrokerV1IProspectMortgageBrokerCreditIntermediaryService : global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerCreditIntermediaryService
        {

            /// <summary>
            /// Public Get for callers that hold the concrete type. It takes the same
            /// ListProspectMortgageBrokerCreditIntermediaryRequest type as List, so only the method
            /// name tells the two apart. It returns a single-item BaseResponse rather than a list.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerCreditIntermediaryItem>> Get(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.CreditIntermediary.ListProspectMortgageBrokerCreditIntermediaryRequest request) 
            {
                // The builder binds values by position, so this array must follow the interface
                // method's parameter order. Here the single request object sits at index 0.
                var arguments = new object[] { request };
                // The name string and the Type array together select the interface method whose
                // definition describes the HTTP call. If that method is renamed or its parameter
                // types change, both must be updated here or the lookup stops matching. The
                // delegate returns object, so the cast must name exactly the interface's return
                // type, or an InvalidCastException is thrown.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerCreditIntermediaryItem>>) requestBuilder.BuildRestResultFuncForMethod("Get", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.CreditIntermediary.ListProspectMortgageBrokerCreditIntermediaryRequest) })(Client, arguments);
            }

            
            /// <summary>
            /// List uses the same request type as Get but yields a BaseListResponse of items. With
            /// Refit's default handling, a non-success status code faults the returned task with an
            /// ApiException instead of producing a response object.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerCreditIntermediaryItem>> List(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.CreditIntermediary.ListProspectMortgageBrokerCreditIntermediaryRequest request) 
            {
                // One-element array holding the request, in the position the interface method
                // declares.
                var arguments = new object[] { request };
                // The lookup key is ("List",
                // [ListProspectMortgageBrokerCreditIntermediaryRequest]). Get has the same
                // parameter list, so only the name string separates the two request functions.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerCreditIntermediaryItem>>) requestBuilder.BuildRestResultFuncForMethod("List", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.CreditIntermediary.ListProspectMortgageBrokerCreditIntermediaryRequest) })(Client, arguments);
            }

            
            /// <summary>
            /// Save takes RegisterProspectMortgageBrokerCreditIntermediaryRequest, the only request
            /// type in this class that differs from the one Get and List use.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerCreditIntermediaryItem>> Save(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.CreditIntermediary.RegisterProspectMortgageBrokerCreditIntermediaryRequest request) 
            {
                // The request object is placed at index 0 for the builder to bind.
                var arguments = new object[] { request };
                // The Type array names the register request type, so this resolves to Save even if
                // other overloads of the name exist with different parameters.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerCreditIntermediaryItem>>) requestBuilder.BuildRestResultFuncForMethod("Save", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.CreditIntermediary.RegisterProspectMortgageBrokerCreditIntermediaryRequest) })(Client, arguments);
            }

            
            /// <summary>
            /// Explicit implementation, reached when the object is used through
            /// IProspectMortgageBrokerCreditIntermediaryService, which is how RestService.For hands
            /// it out. Its body matches the public Get, so a change to either must be mirrored in
            /// the other or the two call paths will diverge.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerCreditIntermediaryItem>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerCreditIntermediaryService.Get(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.CreditIntermediary.ListProspectMortgageBrokerCreditIntermediaryRequest request) 
            {
                // Same positional packing as the public Get.
                var arguments = new object[] { request };
                // Identical lookup key and cast to the public Get, so both paths reach one request
                // function.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerCreditIntermediaryItem>>) requestBuilder.BuildRestResultFuncForMethod("Get", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.CreditIntermediary.ListProspectMortgageBrokerCreditIntermediaryRequest) })(Client, arguments);
            }

            
            /// <summary>
            /// Explicit List. It mirrors the public List line for line.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerCreditIntermediaryItem>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerCreditIntermediaryService.List(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.CreditIntermediary.ListProspectMortgageBrokerCreditIntermediaryRequest request) 
            {
                var arguments = new object[] { request };
                // Only the "List" string separates this from the explicit Get above, which has the
                // same Type array.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerCreditIntermediaryItem>>) requestBuilder.BuildRestResultFuncForMethod("List", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.CreditIntermediary.ListProspectMortgageBrokerCreditIntermediaryRequest) })(Client, arguments);
            }

            
            /// <summary>
            /// Explicit Save, matching the public Save's key and return type.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerCreditIntermediaryItem>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerCreditIntermediaryService.Save(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.CreditIntermediary.RegisterProspectMortgageBrokerCreditIntermediaryRequest request) 
            {
                var arguments = new object[] { request };
                // The cast target must stay equal to the interface's declared return type for
                // Save.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerCreditIntermediaryItem>>) requestBuilder.BuildRestResultFuncForMethod("Save", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.CreditIntermediary.RegisterProspectMortgageBrokerCreditIntermediaryRequest) })(Client, arguments);
            }

        }

        /// <summary>
        /// Client for IProspectMortgageBrokerDocumentService. The attributes keep it out of
        /// code-coverage results, make the debugger step over its methods, and hide it from editor
        /// completion lists. Callers are expected to depend on the interface rather than on this
        /// class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [Obfuscation(Exclude=true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        class ValratraMeldavoSharedModelServicesMortgageBrokerV1IProspectMortgageBrokerDocumentService : global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerDocumentService
        {
            /// <summary>
            /// HttpClient passed to every request function. Its base address and default headers,
            /// set by whoever creates this instance, apply to all calls made here.
            /// </summary>
            public HttpClient Client { get; }
            /// <summary>
            /// Resolves a method name plus parameter types to a request function. It is readonly,
            /// so the builder an instance uses cannot change after construction.
            /// </summary>
            readonly IRequestBuilder requestBuilder;
            /// <summary>
            /// Neither argument is checked. A null builder only shows up on the first method call,
            /// as a NullReferenceException at the BuildRestResultFuncForMethod call.
            /// </summary>
            public ValratraMeldavoSharedModelServicesMortgageBrokerV1IProspectMortgageBrokerDocumentService(HttpClient client, IRequestBuilder requestBuilder)
            {
                // Exposed through the get-only Client property, so it is fixed for the object's
                // lifetime.
                Client = client;
                // Stored for the lookups that every method below performs.
                this.requestBuilder = requestBuilder;
            }

            
            /// <summary>
            /// The int id is boxed into the argument array. The Type array must say typeof(int)
            /// exactly, because typeof(long) or typeof(int?) would not match the interface
            /// signature.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerDocument>> List(int id) 
            {
                var arguments = new object[] { id };
                // Key ("List", [int]) resolves to the document list call, and the result is a
                // BaseListResponse of ProspectMortgageBrokerDocument.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerDocument>>) requestBuilder.BuildRestResultFuncForMethod("List", new Type[] { typeof(int) })(Client, arguments);
            }

            
            /// <summary>
            /// Delete is the only method in this class whose result is the non-generic
            /// BaseResponse, which carries no typed payload.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> Delete(int id) 
            {
                var arguments = new object[] { id };
                // The cast uses the non-generic BaseResponse, matching the interface; casting to a
                // generic form here would fail at run time.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>) requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(int) })(Client, arguments);
            }

            
            /// <summary>
            /// Post, Put and UploadDocument all return BaseResponse&lt;int&gt; and differ only in
            /// their request type and method name.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> Post(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Document.CreateProspectMortgageBrokerDocumentRequest request) 
            {
                var arguments = new object[] { request };
                // The create request type in the Type array ties this lookup to Post.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>) requestBuilder.BuildRestResultFuncForMethod("Post", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Document.CreateProspectMortgageBrokerDocumentRequest) })(Client, arguments);
            }

            
            /// <summary>
            /// Put takes the update request type. Its name string is the only thing separating its
            /// lookup from Post apart from that type.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> Put(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Document.UpdateProspectMortgageBrokerDocumentRequest request) 
            {
                var arguments = new object[] { request };
                // Key ("Put", [UpdateProspectMortgageBrokerDocumentRequest]).
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>) requestBuilder.BuildRestResultFuncForMethod("Put", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Document.UpdateProspectMortgageBrokerDocumentRequest) })(Client, arguments);
            }

            
            /// <summary>
            /// UploadDocument takes its own request type and returns BaseResponse&lt;int&gt;, like
            /// Post and Put.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> UploadDocument(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Document.UploadProspectMortgageBrokerDocumentRequest request) 
            {
                var arguments = new object[] { request };
                // Key ("UploadDocument", [UploadProspectMortgageBrokerDocumentRequest]).
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>) requestBuilder.BuildRestResultFuncForMethod("UploadDocument", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Document.UploadProspectMortgageBrokerDocumentRequest) })(Client, arguments);
            }

            
            /// <summary>
            /// DownloadDocument takes an int id and returns a BaseResponse whose payload is a
            /// FileInformationModel.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Storage.FileInformationModel>> DownloadDocument(int id) 
            {
                var arguments = new object[] { id };
                // Key ("DownloadDocument", [int]). It has the same Type array as List and Delete,
                // so the name string alone selects the request function.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Storage.FileInformationModel>>) requestBuilder.BuildRestResultFuncForMethod("DownloadDocument", new Type[] { typeof(int) })(Client, arguments);
            }

            
            /// <summary>
            /// The enum argument is boxed into the array. The Type array names the enum type
            /// itself, not its underlying integer type, so the lookup matches the interface
            /// parameter.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.DocumentType>> GetRequiredDocumentListForNotification(global::Valratra.Meldavo.SharedModel.Enums.MortgageBroker.ProspectMortgageBrokerNotificationType notificationType) 
            {
                var arguments = new object[] { notificationType };
                // Key ("GetRequiredDocumentListForNotification",
                // [ProspectMortgageBrokerNotificationType]), and the result is a list of
                // DocumentType.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.DocumentType>>) requestBuilder.BuildRestResultFuncForMethod("GetRequiredDocumentListForNotification", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Enums.MortgageBroker.ProspectMortgageBrokerNotificationType) })(Client, arguments);
            }

            
            /// <summary>
            /// Takes an int id and returns BaseResponse&lt;bool&gt;, so its signature shape matches
            /// DownloadDocument apart from the payload type.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>> SendEmailForCollectDocumentation(int id) 
            {
                var arguments = new object[] { id };
                // Key ("SendEmailForCollectDocumentation", [int]).
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>>) requestBuilder.BuildRestResultFuncForMethod("SendEmailForCollectDocumentation", new Type[] { typeof(int) })(Client, arguments);
            }

            
            /// <summary>
            /// LOPDDocumentInformation has no parameters.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerLOPDDocumentInformation>> LOPDDocumentInformation() 
            {
                // A zero-length argument array is still passed, because the request function
                // expects an array even when there is nothing to bind.
                var arguments = new object[] {  };
                // The empty Type array is what selects the parameterless overload of
                // LOPDDocumentInformation.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerLOPDDocumentInformation>>) requestBuilder.BuildRestResultFuncForMethod("LOPDDocumentInformation", new Type[] {  })(Client, arguments);
            }

            
            /// <summary>
            /// Takes the notification request and returns BaseResponse&lt;bool&gt;.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>> SendDocumentNotification(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Document.SendProspectMortgageBrokerDocumentNotificationRequest request) 
            {
                var arguments = new object[] { request };
                // Key ("SendDocumentNotification",
                // [SendProspectMortgageBrokerDocumentNotificationRequest]).
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>>) requestBuilder.BuildRestResultFuncForMethod("SendDocumentNotification", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Document.SendProspectMortgageBrokerDocumentNotificationRequest) })(Client, arguments);
            }

            
            /// <summary>
            /// The explicit implementations below mirror the public methods one for one. They are
            /// the copies reached through IProspectMortgageBrokerDocumentService, so each must keep
            /// the same key and cast as its public twin.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerDocument>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerDocumentService.List(int id) 
            {
                var arguments = new object[] { id };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerDocument>>) requestBuilder.BuildRestResultFuncForMethod("List", new Type[] { typeof(int) })(Client, arguments);
            }

            
            /// <summary>
            /// Explicit Delete, again cast to the non-generic BaseResponse.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerDocumentService.Delete(int id) 
            {
                var arguments = new object[] { id };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>) requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(int) })(Client, arguments);
            }

            
            /// <summary>
            /// Explicit Post, using the same create-request key as the public Post.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerDocumentService.Post(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Document.CreateProspectMortgageBrokerDocumentRequest request) 
            {
                var arguments = new object[] { request };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>) requestBuilder.BuildRestResultFuncForMethod("Post", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Document.CreateProspectMortgageBrokerDocumentRequest) })(Client, arguments);
            }

            
            /// <summary>
            /// Explicit Put, using the same update-request key as the public Put.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerDocumentService.Put(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Document.UpdateProspectMortgageBrokerDocumentRequest request) 
            {
                var arguments = new object[] { request };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>) requestBuilder.BuildRestResultFuncForMethod("Put", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Document.UpdateProspectMortgageBrokerDocumentRequest) })(Client, arguments);
            }

            
            /// <summary>
            /// Explicit UploadDocument, using the same key as its public twin.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerDocumentService.UploadDocument(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Document.UploadProspectMortgageBrokerDocumentRequest request) 
            {
                var arguments = new object[] { request };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>) requestBuilder.BuildRestResultFuncForMethod("UploadDocument", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Document.UploadProspectMortgageBrokerDocumentRequest) })(Client, arguments);
            }

            
            /// <summary>
            /// Explicit DownloadDocument. Like the public copy, only its name separates it from
            /// List and Delete.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Storage.FileInformationModel>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerDocumentService.DownloadDocument(int id) 
            {
                var arguments = new object[] { id };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Storage.FileInformationModel>>) requestBuilder.BuildRestResultFuncForMethod("DownloadDocument", new Type[] { typeof(int) })(Client, arguments);
            }

            
            /// <summary>
            /// Explicit GetRequiredDocumentListForNotification, which boxes the enum the same way.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.DocumentType>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerDocumentService.GetRequiredDocumentListForNotification(global::Valratra.Meldavo.SharedModel.Enums.MortgageBroker.ProspectMortgageBrokerNotificationType notificationType) 
            {
                var arguments = new object[] { notificationType };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.DocumentType>>) requestBuilder.BuildRestResultFuncForMethod("GetRequiredDocumentListForNotification", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Enums.MortgageBroker.ProspectMortgageBrokerNotificationType) })(Client, arguments);
            }

            
            /// <summary>
            /// Explicit SendEmailForCollectDocumentation.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerDocumentService.SendEmailForCollectDocumentation(int id) 
            {
                var arguments = new object[] { id };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>>) requestBuilder.BuildRestResultFuncForMethod("SendEmailForCollectDocumentation", new Type[] { typeof(int) })(Client, arguments);
            }

            
            /// <summary>
            /// Explicit parameterless LOPDDocumentInformation, with empty argument and Type arrays.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerLOPDDocumentInformation>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerDocumentService.LOPDDocumentInformation() 
            {
                var arguments = new object[] {  };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerLOPDDocumentInformation>>) requestBuilder.BuildRestResultFuncForMethod("LOPDDocumentInformation", new Type[] {  })(Client, arguments);
            }

            
            /// <summary>
            /// Explicit SendDocumentNotification, the last mirrored method of the document client.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerDocumentService.SendDocumentNotification(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Document.SendProspectMortgageBrokerDocumentNotificationRequest request) 
            {
                var arguments = new object[] { request };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>>) requestBuilder.BuildRestResultFuncForMethod("SendDocumentNotification", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Document.SendProspectMortgageBrokerDocumentNotificationRequest) })(Client, arguments);
            }

        }

        /// <summary>
        /// Client for IProspectMortgageBrokerDocumentTypeForNotification. It carries the same
        /// attributes and uses the same lookup-and-cast pattern as the document client above.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [Obfuscation(Exclude=true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        class ValratraMeldavoSharedModelServicesMortgageBrokerV1IProspectMortgageBrokerDocumentTypeForNotification : global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerDocumentTypeForNotification
        {
            /// <summary>
            /// HttpClient used by every call in this class.
            /// </summary>
            public HttpClient Client { get; }
            /// <summary>
            /// Builder that maps each method name and Type array to a request function.
            /// </summary>
            readonly IRequestBuilder requestBuilder;
            /// <summary>
            /// Stores both dependencies without null checks, as the document client does.
            /// </summary>
            public ValratraMeldavoSharedModelServicesMortgageBrokerV1IProspectMortgageBrokerDocumentTypeForNotification(HttpClient client, IRequestBuilder requestBuilder)
            {
                // Get-only property, so the client is fixed once set.
                Client = client;
                // Used by each method's lookup below.
                this.requestBuilder = requestBuilder;
            }

            
            /// <summary>
            /// Parameterless List returning a BaseListResponse of
            /// ProspectMortgageBrokerDocumentTypeForNotificationItem.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerDocumentTypeForNotificationItem>> List() 
            {
                // A zero-length argument array is still required by the request function.
                var arguments = new object[] {  };
                // The empty Type array selects the parameterless List.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerDocumentTypeForNotificationItem>>) requestBuilder.BuildRestResultFuncForMethod("List", new Type[] {  })(Client, arguments);
            }

            
            /// <summary>
            /// Save and Delete take the same DocumentTypeForNotificationRequest and both return
            /// BaseResponse&lt;bool&gt;, so only their name strings keep the lookups apart.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>> Save(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.DocumentTypeForNotification.DocumentTypeForNotificationRequest request) 
            {
                var arguments = new object[] { request };
                // Key ("Save", [DocumentTypeForNotificationRequest]).
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>>) requestBuilder.BuildRestResultFuncForMethod("Save", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.DocumentTypeForNotification.DocumentTypeForNotificationRequest) })(Client, arguments);
            }

            
            /// <summary>
            /// Delete sends the same request type as Save. The request object rather than an id
            /// identifies what is removed, so the builder binds the whole object.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>> Delete(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.DocumentTypeForNotification.DocumentTypeForNotificationRequest request) 
            {
                var arguments = new object[] { request };
                // Key ("Delete", [DocumentTypeForNotificationRequest]), which differs from Save
                // only by name.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>>) requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.DocumentTypeForNotification.DocumentTypeForNotificationRequest) })(Client, arguments);
            }

            
            /// <summary>
            /// Explicit List reached through the interface, with the same empty arrays as the
            /// public List.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerDocumentTypeForNotificationItem>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerDocumentTypeForNotification.List() 
            {
                var arguments = new object[] {  };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerDocumentTypeForNotificationItem>>) requestBuilder.BuildRestResultFuncForMethod("List", new Type[] {  })(Client, arguments);
            }

            
            /// <summary>
            /// Explicit Save, keyed identically to the public Save.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerDocumentTypeForNotification.Save(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.DocumentTypeForNotification.DocumentTypeForNotificationRequest request) 
            {
                var arguments = new object[] { request };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>>) requestBuilder.BuildRestResultFuncForMethod("Save", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.DocumentTypeForNotification.DocumentTypeForNotificationRequest) })(Client, arguments);
            }

            
            /// <summary>
            /// Explicit Delete, keyed identically to the public Delete.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerDocumentTypeForNotification.Delete(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.DocumentTypeForNotification.DocumentTypeForNotificationRequest request) 
            {
                var arguments = new object[] { request };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>>) requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.DocumentTypeForNotification.DocumentTypeForNotificationRequest) })(Client, arguments);
            }

        }

        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [Obfuscation(Exclude=true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        partial class ValratraMeldavoSharedModelServicesMortgageBrokerV1IProspectMortgageBrokerDocumentTypesService : global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerDocumentTypesService
        {
            /// <summary>
            /// HttpClient for IProspectMortgageBrokerDocumentTypesService calls, supplied at
            /// construction and never replaced.
            /// </summary>
            public HttpClient Client { get; }
            /// <summary>
            /// Builder that the class's methods use to resolve request functions by name and
            /// parameter types.
            /// </summary>
            readonly IRequestBuilder requestBuilder;
            /// <summary>
            /// Same construction contract as the other clients: both values are stored as given,
            /// with no validation.
            /// </summary>
            public ValratraMeldavoSharedModelServicesMortgageBrokerV1IProspectMortgageBrokerDocumentTypesService(HttpClient client, IRequestBuilder requestBuilder)
            {
                // Assigned once through the get-only property.
                Client = client;
                // Kept readonly so every call on this instance uses the same builder.
                this.requestBuilder = requestBuilder;
            }
        }
    }
}
#pragma warning restore
