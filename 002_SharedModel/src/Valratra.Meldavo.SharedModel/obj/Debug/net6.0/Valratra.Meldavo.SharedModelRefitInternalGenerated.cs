/*
 * Turns calls on the mortgage-broker prospect service interfaces into HTTP requests through Refit.
 * Each class keeps an HttpClient and an IRequestBuilder. Each method follows the same path: it
 * packs its parameters into an object array in declaration order and asks the builder for a
 * function keyed by method name and parameter types. It then invokes that function with the client
 * and the array, and casts the result to the interface's Task type. Every interface member is
 * implemented twice, once publicly and once explicitly, and both copies run the same lookup, so
 * calling through the class or through the interface gives the same request.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using System.Web;

using static System.Net.Http.HttpCompletionOption;

#nullable enable
#pragma warning disable
namespace Valratra.Meldavo.SharedModelRefitInternalGenerated
{
    /// <summary>
    /// Marks a type to not be linked
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    [global::System.Reflection.Obfuscation(Exclude=true)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    sealed class PreserveAttribute : Attribute
    {
        /// <summary>
        /// Whether or not to allow a particular member to be pruned by the .NET Linker
        /// </summary>
        public bool AllowSpecialization;
    }
}

namespace Refit.Implementation {
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Reflection;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Threading.Tasks;
    using System.Web;
    using Refit;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [System.Diagnostics.DebuggerNonUserCode]
    [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
    [System.Reflection.Obfuscation(Exclude=true)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    static partial class Generated
    {
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.Diagnostics.DebuggerNonUserCode]
        [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [System.Reflection.Obfuscation(Exclude=true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        partial class ValratraMeldavoSharedModelServicesMortgageBrokerV1IProspectMortgageBrokerDocumentTypesService : global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerDocumentTypesService
        {

            /// <summary>
            /// Takes no parameters, so the lookup is by the name "List" with an empty type array. A
            /// builder that knows "List" only with other parameter types would not match this call.
            /// </summary>
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.DocumentType>?> List()
            {
                // An empty array is still passed so the invoked function always receives a
                // non-null argument list, even with zero parameters.
                object[] arguments = [];
                // The builder's function returns an untyped object. The cast throws
                // InvalidCastException if that object is not exactly this Task type, and a null
                // result passes the cast and reaches the caller as null despite the null-forgiving
                // operator. Any exception thrown while building or invoking the function surfaces
                // synchronously from this call, because the method is not async and no Task exists
                // yet.
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.DocumentType>?>)requestBuilder.BuildRestResultFuncForMethod("List", [])(Client, arguments))!;
            }

            /// <summary>
            /// Explicit interface implementation. It is reached when the object is used through
            /// IProspectMortgageBrokerDocumentTypesService, and it repeats the public method's
            /// lookup so both routes send the same request.
            /// </summary>
            System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.DocumentType>?> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerDocumentTypesService.List()
            {
                object[] arguments = [];
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.DocumentType>?>)requestBuilder.BuildRestResultFuncForMethod("List", [])(Client, arguments))!;
            }


        }
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.Diagnostics.DebuggerNonUserCode]
        [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [System.Reflection.Obfuscation(Exclude=true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        partial class ValratraMeldavoSharedModelServicesMortgageBrokerV1IProspectMortgageBrokerEvaluationService : global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerEvaluationService
        {

            /// <summary>
            /// The request builder that resolves each method name and type list into a callable
            /// request function. It is assigned once in the constructor and read by every method of
            /// this class.
            /// </summary>
            readonly IRequestBuilder requestBuilder;
            /// <summary>
            /// The HttpClient passed into every request function built by this class. Its base
            /// address, headers and timeout are whatever the caller configured before constructing
            /// the class.
            /// </summary>
            public System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// Stores both dependencies with no null check. If requestBuilder is null, the failure
            /// is a NullReferenceException on the first method call, not here.
            /// </summary>
            public ValratraMeldavoSharedModelServicesMortgageBrokerV1IProspectMortgageBrokerEvaluationService(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// Fetches one evaluation by id. The single int is boxed into the argument array, and
            /// the lookup uses the name "Get" with one int parameter.
            /// </summary>
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerEvaluation?>?> Get(int id)
            {
                // The int id is boxed as an object here. The request function reads arguments by
                // position, so index 0 must stay the id.
                object[] arguments = [id];
                // The type array must list parameter types in the same order as the arguments
                // array. Reordering either side would make the lookup find no match or a different
                // one.
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerEvaluation?>?>)requestBuilder.BuildRestResultFuncForMethod("Get", [typeof(int)])(Client, arguments))!;
            }

            /// <summary>
            /// The request is annotated nullable, but typeof ignores that annotation. The key is
            /// the plain request type, and a null request still goes into the array as a null
            /// element.
            /// </summary>
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>?> Post(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Evaluation.CreateProspectMortgageBrokerEvaluationRequest? request)
            {
                object[] arguments = [request];
                // For Post(r) the arguments are [r] and the key is ("Post",
                // [CreateProspectMortgageBrokerEvaluationRequest]). The result is cast to a task
                // whose BaseResponse carries an int.
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>?>)requestBuilder.BuildRestResultFuncForMethod("Post", [typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Evaluation.CreateProspectMortgageBrokerEvaluationRequest)])(Client, arguments))!;
            }

            /// <summary>
            /// Unlike Post, this parameter is not nullable, but nothing here enforces it at
            /// runtime, so a null still flows into the arguments array unchanged.
            /// </summary>
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse?> EvaluationRequest(Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Evaluation.CreateProspectMortgageBrokerRequestEvaluationRequest request)
            {
                object[] arguments = [request];
                // The result is cast to a task of non-generic BaseResponse, so no payload type is
                // attached to this call's response.
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse?>)requestBuilder.BuildRestResultFuncForMethod("EvaluationRequest", [typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Evaluation.CreateProspectMortgageBrokerRequestEvaluationRequest)])(Client, arguments))!;
            }

            /// <summary>
            /// Takes two values, so both arrays have two entries that must line up by index.
            /// </summary>
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse?> Put(int id, global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Evaluation.UpdateProspectMortgageBrokerEvaluationRequest? request)
            {
                object[] arguments = [id, request];
                // Worked case: Put(7, r) builds arguments [7, r] and types [int,
                // UpdateProspectMortgageBrokerEvaluationRequest]. Index 0 pairs the boxed 7 with
                // int, and index 1 pairs r with the request type.
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse?>)requestBuilder.BuildRestResultFuncForMethod("Put", [typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Evaluation.UpdateProspectMortgageBrokerEvaluationRequest)])(Client, arguments))!;
            }

            /// <summary>
            /// Interface-typed callers land here instead of on the public Get. The body must stay
            /// identical to it, or the two call routes would send different requests.
            /// </summary>
            System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerEvaluation?>?> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerEvaluationService.Get(int id)
            {
                object[] arguments = [id];
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerEvaluation?>?>)requestBuilder.BuildRestResultFuncForMethod("Get", [typeof(int)])(Client, arguments))!;
            }

            /// <summary>
            /// Mirrors the public Post. A change to the name string or type array in one copy must
            /// be made in the other.
            /// </summary>
            System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>?> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerEvaluationService.Post(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Evaluation.CreateProspectMortgageBrokerEvaluationRequest? request)
            {
                object[] arguments = [request];
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>?>)requestBuilder.BuildRestResultFuncForMethod("Post", [typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Evaluation.CreateProspectMortgageBrokerEvaluationRequest)])(Client, arguments))!;
            }

            /// <summary>
            /// Mirrors the public EvaluationRequest, including its non-nullable request parameter.
            /// </summary>
            System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse?> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerEvaluationService.EvaluationRequest(Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Evaluation.CreateProspectMortgageBrokerRequestEvaluationRequest request)
            {
                object[] arguments = [request];
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse?>)requestBuilder.BuildRestResultFuncForMethod("EvaluationRequest", [typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Evaluation.CreateProspectMortgageBrokerRequestEvaluationRequest)])(Client, arguments))!;
            }

            /// <summary>
            /// Mirrors the public Put. The id-then-request order must match the public method's
            /// order.
            /// </summary>
            System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse?> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerEvaluationService.Put(int id, global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Evaluation.UpdateProspectMortgageBrokerEvaluationRequest? request)
            {
                object[] arguments = [id, request];
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse?>)requestBuilder.BuildRestResultFuncForMethod("Put", [typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Evaluation.UpdateProspectMortgageBrokerEvaluationRequest)])(Client, arguments))!;
            }


        }
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.Diagnostics.DebuggerNonUserCode]
        [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [System.Reflection.Obfuscation(Exclude=true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        partial class ValratraMeldavoSharedModelServicesMortgageBrokerV1IProspectMortgageBrokerNotesService : global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerNotesService
        {

            /// <summary>
            /// Holds the lookup for notes requests. It is set once and shared by every method of
            /// this class.
            /// </summary>
            readonly IRequestBuilder requestBuilder;
            /// <summary>
            /// The client handed to each notes request function on every call.
            /// </summary>
            public System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// Assigns both dependencies without validation, just as the evaluation service does.
            /// </summary>
            public ValratraMeldavoSharedModelServicesMortgageBrokerV1IProspectMortgageBrokerNotesService(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// Returns a list response for the given id, whereas Get returns a single-item
            /// response. Both take one int but are distinct lookups because their names differ.
            /// </summary>
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Notes.ProspectMortgageBrokerNoteItem>?> GetAll(int id)
            {
                object[] arguments = [id];
                // The key is ("GetAll", [int]), and the cast expects a task of a list response of
                // note items.
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Notes.ProspectMortgageBrokerNoteItem>?>)requestBuilder.BuildRestResultFuncForMethod("GetAll", [typeof(int)])(Client, arguments))!;
            }

            /// <summary>
            /// Single-note fetch. The item type in the response is nullable, so a response may
            /// arrive without an item.
            /// </summary>
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Notes.ProspectMortgageBrokerNoteItem?>?> Get(int id)
            {
                object[] arguments = [id];
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Notes.ProspectMortgageBrokerNoteItem?>?>)requestBuilder.BuildRestResultFuncForMethod("Get", [typeof(int)])(Client, arguments))!;
            }

            /// <summary>
            /// Create takes only a request object, so the arguments and type arrays each hold one
            /// entry.
            /// </summary>
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>?> Create(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Notes.CreateProspectMortgageBrokerNotesRequest? request)
            {
                object[] arguments = [request];
                // The result is a task whose BaseResponse carries an int.
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>?>)requestBuilder.BuildRestResultFuncForMethod("Create", [typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Notes.CreateProspectMortgageBrokerNotesRequest)])(Client, arguments))!;
            }

            /// <summary>
            /// Update carries no separate id parameter. Everything it sends comes from the single
            /// request object, and the key is ("Update",
            /// [UpdateProspectMortgageBrokerNotesRequest]).
            /// </summary>
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>?> Update(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Notes.UpdateProspectMortgageBrokerNotesRequest? request)
            {
                object[] arguments = [request];
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>?>)requestBuilder.BuildRestResultFuncForMethod("Update", [typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Notes.UpdateProspectMortgageBrokerNotesRequest)])(Client, arguments))!;
            }

            /// <summary>
            /// Delete passes only the id and expects a non-generic BaseResponse, so the caller
            /// receives no payload beyond the base response.
            /// </summary>
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse?> Delete(int id)
            {
                object[] arguments = [id];
                // The key ("Delete", [int]) has the same shape as Get's but a different name,
                // which is what keeps the two lookups apart.
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse?>)requestBuilder.BuildRestResultFuncForMethod("Delete", [typeof(int)])(Client, arguments))!;
            }

            /// <summary>
            /// Explicit copy of GetAll for callers holding IProspectMortgageBrokerNotesService. Its
            /// lookup must match the public one.
            /// </summary>
            System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Notes.ProspectMortgageBrokerNoteItem>?> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerNotesService.GetAll(int id)
            {
                object[] arguments = [id];
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Notes.ProspectMortgageBrokerNoteItem>?>)requestBuilder.BuildRestResultFuncForMethod("GetAll", [typeof(int)])(Client, arguments))!;
            }

            /// <summary>
            /// Explicit copy of Get with the same nullable item type in its response.
            /// </summary>
            System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Notes.ProspectMortgageBrokerNoteItem?>?> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerNotesService.Get(int id)
            {
                object[] arguments = [id];
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Notes.ProspectMortgageBrokerNoteItem?>?>)requestBuilder.BuildRestResultFuncForMethod("Get", [typeof(int)])(Client, arguments))!;
            }

            /// <summary>
            /// Explicit copy of Create, using the same single-entry arrays.
            /// </summary>
            System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>?> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerNotesService.Create(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Notes.CreateProspectMortgageBrokerNotesRequest? request)
            {
                object[] arguments = [request];
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>?>)requestBuilder.BuildRestResultFuncForMethod("Create", [typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Notes.CreateProspectMortgageBrokerNotesRequest)])(Client, arguments))!;
            }

            /// <summary>
            /// Explicit copy of Update, using the same single request argument.
            /// </summary>
            System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>?> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerNotesService.Update(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Notes.UpdateProspectMortgageBrokerNotesRequest? request)
            {
                object[] arguments = [request];
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>?>)requestBuilder.BuildRestResultFuncForMethod("Update", [typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Notes.UpdateProspectMortgageBrokerNotesRequest)])(Client, arguments))!;
            }

            /// <summary>
            /// Explicit copy of Delete, returning the same non-generic response.
            /// </summary>
            System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse?> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerNotesService.Delete(int id)
            {
                object[] arguments = [id];
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse?>)requestBuilder.BuildRestResultFuncForMethod("Delete", [typeof(int)])(Client, arguments))!;
            }


        }
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.Diagnostics.DebuggerNonUserCode]
        [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [System.Reflection.Obfuscation(Exclude=true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        partial class ValratraMeldavoSharedModelServicesMortgageBrokerV1IProspectMortgageBrokerNotificationsService : global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerNotificationsService
        {

            /// <summary>
            /// Request builder for the notifications calls, fixed at construction.
            /// </summary>
            readonly IRequestBuilder requestBuilder;
            /// <summary>
            /// The client every notifications request runs through.
            /// </summary>
            public System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// Stores the client and builder. Neither is checked for null.
            /// </summary>
            public ValratraMeldavoSharedModelServicesMortgageBrokerV1IProspectMortgageBrokerNotificationsService(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// Although named Get, this returns a list response whose elements are nullable, so
            /// callers must handle null entries as well as a null response.
            /// </summary>
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerNotifications?>?> Get(int id)
            {
                object[] arguments = [id];
                // The key ("Get", [int]) is the same shape as the single-item Get methods in the
                // other classes. The cast here expects a list response instead.
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerNotifications?>?>)requestBuilder.BuildRestResultFuncForMethod("Get", [typeof(int)])(Client, arguments))!;
            }

            /// <summary>
            /// Save takes one possibly null request and expects a task of BaseResponse carrying an
            /// int.
            /// </summary>
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>?> Save(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Notifications.SaveProspectMortgageBrokerNotificationsRequest? request)
            {
                object[] arguments = [request];
                // For Save(r) the arguments are [r] and the key is ("Save",
                // [SaveProspectMortgageBrokerNotificationsRequest]).
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>?>)requestBuilder.BuildRestResultFuncForMethod("Save", [typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Notifications.SaveProspectMortgageBrokerNotificationsRequest)])(Client, arguments))!;
            }

            /// <summary>
            /// Explicit copy of Get. It keeps the same list-of-nullable-items response type as the
            /// public method.
            /// </summary>
            System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerNotifications?>?> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerNotificationsService.Get(int id)
            {
                object[] arguments = [id];
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerNotifications?>?>)requestBuilder.BuildRestResultFuncForMethod("Get", [typeof(int)])(Client, arguments))!;
            }

            /// <summary>
            /// Explicit copy of Save, with the same single request argument and int-carrying
            /// response.
            /// </summary>
            System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>?> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerNotificationsService.Save(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Notifications.SaveProspectMortgageBrokerNotificationsRequest? request)
            {
                object[] arguments = [request];
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>?>)requestBuilder.BuildRestResultFuncForMethod("Save", [typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Notifications.SaveProspectMortgageBrokerNotificationsRequest)])(Client, arguments))!;
            }


        }
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.Diagnostics.DebuggerNonUserCode]
        [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [System.Reflection.Obfuscation(Exclude=true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        partial class ValratraMeldavoSharedModelServicesMortgageBrokerV1IProspectMortgageBrokerPipelineService : global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerPipelineService
        {

            /// <summary>
            /// Request builder for the pipeline listing, which is this class's only operation.
            /// </summary>
            readonly IRequestBuilder requestBuilder;
            /// <summary>
            /// The client that carries each pipeline request.
            /// </summary>
            public System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// Stores both dependencies for List to use. No null checks are made.
            /// </summary>
            public ValratraMeldavoSharedModelServicesMortgageBrokerV1IProspectMortgageBrokerPipelineService(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// The only operation here. Filter or paging input travels inside the single request
            /// object, which may be null.
            /// </summary>
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerPipeline>?> List(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Pipeline.ListProspectMortgageBrokerPipelineRequest? request)
            {
                object[] arguments = [request];
                // The key is ("List", [ListProspectMortgageBrokerPipelineRequest]), and the cast
                // expects a task of a list response of pipeline entries.
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerPipeline>?>)requestBuilder.BuildRestResultFuncForMethod("List", [typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Pipeline.ListProspectMortgageBrokerPipelineRequest)])(Client, arguments))!;
            }

            /// <summary>
            /// Explicit copy of List, kept identical so interface callers send the same request.
            /// </summary>
            System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerPipeline>?> global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerPipelineService.List(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Pipeline.ListProspectMortgageBrokerPipelineRequest? request)
            {
                object[] arguments = [request];
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerPipeline>?>)requestBuilder.BuildRestResultFuncForMethod("List", [typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Pipeline.ListProspectMortgageBrokerPipelineRequest)])(Client, arguments))!;
            }


        }
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.Diagnostics.DebuggerNonUserCode]
        [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [System.Reflection.Obfuscation(Exclude=true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        partial class ValratraMeldavoSharedModelServicesMortgageBrokerV1IProspectMortgageBrokerService : global::Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1.IProspectMortgageBrokerService
        {

            /// <summary>
            /// Request builder for the core prospect calls, set once in the constructor.
            /// </summary>
            readonly IRequestBuilder requestBuilder;
            /// <summary>
            /// The client shared by all six prospect operations in this class.
            /// </summary>
            public System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// Stores the client and builder unchecked. A null builder shows up as a
            /// NullReferenceException on the first call.
            /// </summary>
            public ValratraMeldavoSharedModelServicesMortgageBrokerV1IProspectMortgageBrokerService(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// Lists prospects using one possibly null request object. The response is a list of
            /// list items rather than full records.
            /// </summary>
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerListItem>?> List(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect.ListProspectMortgageBrokerRequest? request)
            {
                object[] arguments = [request];
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerListItem>?>)requestBuilder.BuildRestResultFuncForMethod("List", [typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect.ListProspectMortgageBrokerRequest)])(Client, arguments))!;
            }

            /// <summary>
            /// Unlike the List request, this parameter is not nullable, but a null value is still
            /// only annotated against, not rejected here.
            /// </summary>
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>?> Create(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect.CreateProspectMortgageBrokerRequest request)
            {
                object[] arguments = [request];
                // The key is ("Create", [CreateProspectMortgageBrokerRequest]), and the result is
                // a task of BaseResponse carrying an int.
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>?>)requestBuilder.BuildRestResultFuncForMethod("Create", [typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect.CreateProspectMortgageBrokerRequest)])(Client, arguments))!;
            }

            /// <summary>
            /// Update takes only the request object, so any identifier must be inside it. Both
            /// arrays hold one entry.
            /// </summary>
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>?> Update(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect.UpdateProspectMortgageBrokerRequest request)
            {
                object[] arguments = [request];
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>?>)requestBuilder.BuildRestResultFuncForMethod("Update", [typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect.UpdateProspectMortgageBrokerRequest)])(Client, arguments))!;
            }

            /// <summary>
            /// Get and GetSummary share the signature (int) and differ only by name. The name
            /// string is therefore the sole thing that picks the full item over the summary item.
            /// </summary>
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerFullItem?>?> Get(int id)
            {
                object[] arguments = [id];
                // The cast expects a response carrying a nullable full item, so the payload may be
                // absent even when the response is present.
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerFullItem?>?>)requestBuilder.BuildRestResultFuncForMethod("Get", [typeof(int)])(Client, arguments))!;
            }

            /// <summary>
            /// Same single-int argument shape as Get, but the name "GetSummary" selects a separate
            /// lookup and a summary item type.
            /// </summary>
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerSummaryItem?>?> GetSummary(int id)
            {
                object[] arguments = [id];
                // If the name string here were changed to "Get", the cast would receive Get's task
                // type and throw InvalidCastException.
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MortgageBroker.ProspectMortgageBrokerSummaryItem?>?>)requestBuilder.BuildRestResultFuncForMethod("GetSummary", [typeof(int)])(Client, arguments))!;
            }

            /// <summary>
            /// Takes both an id and a request object. The id comes first in both arrays.
            /// </summary>
            public System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>?> SuppressProspect(int id, global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect.SuppressProspectMortgageBrokerRequest request)
            {
                object[] arguments = [id, request];
                // Worked case: SuppressProspect(12, r) builds arguments [12, r] and types [int,
                // SuppressProspectMortgageBrokerRequest]. The result is cast to a task of
                // BaseResponse carrying an int.
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>?>)requestBuilder.BuildRestResultFuncForMethod("SuppressProspect", [typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect.SuppressProspectMortgageBrokerRequest)])(Client, arguments))!;
            }


        }
    }
}
#pragma warning restore
