/*
 * Implements two versions of the prospects HTTP client contract by handing every call to a Refit
 * request builder. Each method boxes its parameters into an object array in declaration order and
 * asks the builder for the REST delegate that matches the method name and parameter types. It then
 * invokes that delegate with the shared HttpClient and casts the result to the typed task the
 * contract declares. The V2 class offers its operations both as public methods and as explicit
 * interface implementations with the same bodies, so callers holding the class or the interface
 * reach the same request. The V3 class receives its HttpClient and request builder in its
 * constructor and reuses them for all calls.
 */
using Refit;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading.Tasks;
using Valratra.Meldavo.SharedModel.Operations.Prospect;
using Valratra.Meldavo.SharedModel.Operations;


namespace Refit.Implementation
{
    internal static partial class Generated
    {
        partial class ValratraMeldavoSharedModelServicesProspectsV2IProspectsService : global::Valratra.Meldavo.SharedModel.Services.Prospects.V2.IProspectsService
        {
            /// <summary>
            /// Public V2 entry that sends a CreateByContactModel and yields the new record's int
            /// inside a BaseResponse. Its body matches the explicit interface version further down,
            /// so a change to the contract has to be made in both places.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> CreateByContact(global::Valratra.Meldavo.SharedModel.Operations.Prospect.CreateByContactModel request)
            {
                // The array is positional: the delegate pairs slot 0 with the first parameter of
                // the interface method. The order here must therefore follow the declared
                // signature.
                var arguments = new object[] { request };
                // The method name and the Type array together pick the interface method, so
                // methods that share a name but differ in parameters resolve separately. The
                // delegate is invoked at once with Client, and the cast succeeds only if it
                // produces exactly Task<BaseResponse<int>>.
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("CreateByContact", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Prospect.CreateByContactModel) })(Client, arguments));
            }
            /// <summary>
            /// Public V2 Create: takes a CreateProspectRequest and returns a
            /// BaseResponse&lt;int&gt;, built the same way as CreateByContact but looked up under
            /// the name "Create".
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> Create(global::Valratra.Meldavo.SharedModel.Operations.Prospect.CreateProspectRequest request)
            {
                var arguments = new object[] { request };
                // The string "Create" and the CreateProspectRequest type must both match the
                // interface declaration; a rename on either side breaks the lookup here and not at
                // compile time.
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Prospect.CreateProspectRequest) })(Client, arguments));
            }
            /// <summary>
            /// Public V2 List: sends a ListProspectsRequest and expects a BaseListResponse of
            /// ProspectListItem rather than a single-item BaseResponse.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Prospects.ProspectListItem>> List(global::Valratra.Meldavo.SharedModel.Operations.Prospect.ListProspectsRequest request)
            {
                var arguments = new object[] { request };
                // The cast names the list response type. A different generic argument in the
                // interface would compile here but fail with an invalid cast when the call runs.
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Prospects.ProspectListItem>>)requestBuilder.BuildRestResultFuncForMethod("List", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Prospect.ListProspectsRequest) })(Client, arguments));
            }
            /// <summary>
            /// Public V2 Detail: fetches one prospect by int id as a ProspectDetail.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Prospects.ProspectDetail>> Detail(int id)
            {
                // The int is boxed into the object array. The delegate reads it back by position
                // when it builds the request.
                var arguments = new object[] { id };
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Prospects.ProspectDetail>>)requestBuilder.BuildRestResultFuncForMethod("Detail", new global::System.Type[] { typeof(int) })(Client, arguments));
            }
            /// <summary>
            /// Public V2 SummaryDetail: same id-only shape as Detail but resolves to a
            /// ProspectSummaryDetail payload.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Prospects.ProspectSummaryDetail>> SummaryDetail(int id)
            {
                var arguments = new object[] { id };
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Prospects.ProspectSummaryDetail>>)requestBuilder.BuildRestResultFuncForMethod("SummaryDetail", new global::System.Type[] { typeof(int) })(Client, arguments));
            }
            /// <summary>
            /// Public V2 Update: takes the prospect id plus an UpdateProspectRequest body and
            /// returns a BaseResponse&lt;int&gt;.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> Update(int id, global::Valratra.Meldavo.SharedModel.Operations.Prospect.UpdateProspectRequest request)
            {
                // The order is id then request, matching the Type array on the next line. Swapping
                // one side alone would either miss the lookup or bind values to the wrong
                // parameter.
                var arguments = new object[] { id, request };
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.Prospect.UpdateProspectRequest) })(Client, arguments));
            }
            /// <summary>
            /// Public V2 UpdateProspectPhoto: id plus UpdateProspectPhotoRequest, answered with an
            /// UpdateProspectPhotoResponse wrapped in BaseResponse.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Operations.Prospect.UpdateProspectPhotoResponse>> UpdateProspectPhoto(int id, global::Valratra.Meldavo.SharedModel.Operations.Prospect.UpdateProspectPhotoRequest request)
            {
                var arguments = new object[] { id, request };
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Operations.Prospect.UpdateProspectPhotoResponse>>)requestBuilder.BuildRestResultFuncForMethod("UpdateProspectPhoto", new global::System.Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.Prospect.UpdateProspectPhotoRequest) })(Client, arguments));
            }
            /// <summary>
            /// Public V2 UpdateProspectVideo: the only V2 operation whose result is the non-generic
            /// BaseResponse, so callers get a status wrapper with no typed payload.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> UpdateProspectVideo(int id, global::Valratra.Meldavo.SharedModel.Operations.Prospect.UpdateProspectVideoRequest request)
            {
                var arguments = new object[] { id, request };
                // The cast targets Task<BaseResponse> without a type argument. This must agree
                // with the interface, because BaseResponse and BaseResponse<T> are distinct types.
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("UpdateProspectVideo", new global::System.Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.Prospect.UpdateProspectVideoRequest) })(Client, arguments));
            }
            /// <summary>
            /// Public V2 DownloadProspectPhotos: takes only an id and returns a
            /// DownloadProspectPhotoResponse inside BaseResponse.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Operations.Prospect.DownloadProspectPhotoResponse>> DownloadProspectPhotos(int id)
            {
                var arguments = new object[] { id };
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Operations.Prospect.DownloadProspectPhotoResponse>>)requestBuilder.BuildRestResultFuncForMethod("DownloadProspectPhotos", new global::System.Type[] { typeof(int) })(Client, arguments));
            }
            /// <summary>
            /// Public V2 ProspectsWithConnectorError: the request type is spelled
            /// ProspectsWithConnectorsErrorsRequest, unlike the method name. The typeof in the
            /// lookup has to use that exact type.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Prospects.ProspectWithConnectorErrorListItem>> ProspectsWithConnectorError(global::Valratra.Meldavo.SharedModel.Operations.Prospect.ProspectsWithConnectorsErrorsRequest request)
            {
                var arguments = new object[] { request };
                // The result is a paged or list-shaped BaseListResponse of
                // ProspectWithConnectorErrorListItem, cast from the delegate's object result.
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Prospects.ProspectWithConnectorErrorListItem>>)requestBuilder.BuildRestResultFuncForMethod("ProspectsWithConnectorError", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Prospect.ProspectsWithConnectorsErrorsRequest) })(Client, arguments));
            }
            /// <summary>
            /// Public V2 ProspectsWithConnectorErrorDetail: single-item counterpart of the list
            /// above, keyed by int id and returning a ProspectWithConnectorErrorItem.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Prospects.ProspectWithConnectorErrorItem>> ProspectsWithConnectorErrorDetail(int id)
            {
                var arguments = new object[] { id };
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Prospects.ProspectWithConnectorErrorItem>>)requestBuilder.BuildRestResultFuncForMethod("ProspectsWithConnectorErrorDetail", new global::System.Type[] { typeof(int) })(Client, arguments));
            }
            /// <summary>
            /// Public V2 ValidateProspectConnector: sends a ValidateProspectConnectorRequest and
            /// returns the ConnectorError entries as a BaseListResponse.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ConnectorShared.ConnectorError>> ValidateProspectConnector(global::Valratra.Meldavo.SharedModel.Operations.Prospect.ValidateProspectConnectorRequest request)
            {
                var arguments = new object[] { request };
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ConnectorShared.ConnectorError>>)requestBuilder.BuildRestResultFuncForMethod("ValidateProspectConnector", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Prospect.ValidateProspectConnectorRequest) })(Client, arguments));
            }
            /// <summary>
            /// Public V2 ChangePropertyVisibilityRule: takes a string number and an optional int
            /// statusId and returns a BaseResponse&lt;int&gt;.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> ChangePropertyVisibilityRule(string number, int? statusId)
            {
                // A null statusId is stored as a null slot rather than a boxed int, and a null
                // number is likewise stored as null.
                var arguments = new object[] { number, statusId };
                // typeof(int?) must stay nullable in the lookup, since typeof(int) names a
                // different type and would not match the declared parameter.
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("ChangePropertyVisibilityRule", new global::System.Type[] { typeof(string), typeof(int?) })(Client, arguments));
            }
            /// <summary>
            /// Explicit V2 Search: there is no public Search on this class, so this operation can
            /// only be reached through a V2 IProspectsService reference. It returns a list of
            /// Prospect for a SearchProspectsRequest.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Prospects.Prospect>> global::Valratra.Meldavo.SharedModel.Services.Prospects.V2.IProspectsService.Search(global::Valratra.Meldavo.SharedModel.Operations.Prospect.SearchProspectsRequest request)
            {
                var arguments = new object[] { request };
                // The lookup uses the plain name "Search". Distinguishing it from any other Search
                // relies on this class's own request builder and on the SearchProspectsRequest
                // type.
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Prospects.Prospect>>)requestBuilder.BuildRestResultFuncForMethod("Search", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Prospect.SearchProspectsRequest) })(Client, arguments));
            }
            /// <summary>
            /// Explicit V2 Create2: like Search, it exists only as an interface implementation,
            /// sending a ProspectModel and returning a BaseResponse&lt;int&gt;.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> global::Valratra.Meldavo.SharedModel.Services.Prospects.V2.IProspectsService.Create2(global::Valratra.Meldavo.SharedModel.Operations.Prospect.ProspectModel request)
            {
                var arguments = new object[] { request };
                // The name "Create2" is matched literally, so it must equal the interface member's
                // name and not Create.
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("Create2", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Prospect.ProspectModel) })(Client, arguments));
            }
            /// <summary>
            /// Explicit V2 CreateByContact: calls made through the interface land here rather than
            /// on the public method above, because an explicit implementation takes precedence for
            /// interface dispatch.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> global::Valratra.Meldavo.SharedModel.Services.Prospects.V2.IProspectsService.CreateByContact(global::Valratra.Meldavo.SharedModel.Operations.Prospect.CreateByContactModel request)
            {
                var arguments = new object[] { request };
                // Same name, type array and cast as the public CreateByContact, so both paths
                // yield the same delegate and request.
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("CreateByContact", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Prospect.CreateByContactModel) })(Client, arguments));
            }
            /// <summary>
            /// Explicit V2 Create: interface path for CreateProspectRequest; any change to the
            /// public twin has to be mirrored here.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> global::Valratra.Meldavo.SharedModel.Services.Prospects.V2.IProspectsService.Create(global::Valratra.Meldavo.SharedModel.Operations.Prospect.CreateProspectRequest request)
            {
                var arguments = new object[] { request };
                // Resolves "Create" with the CreateProspectRequest signature, exactly as the
                // public method does.
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Prospect.CreateProspectRequest) })(Client, arguments));
            }
            /// <summary>
            /// Explicit V2 List: interface path returning BaseListResponse of ProspectListItem.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Prospects.ProspectListItem>> global::Valratra.Meldavo.SharedModel.Services.Prospects.V2.IProspectsService.List(global::Valratra.Meldavo.SharedModel.Operations.Prospect.ListProspectsRequest request)
            {
                var arguments = new object[] { request };
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Prospects.ProspectListItem>>)requestBuilder.BuildRestResultFuncForMethod("List", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Prospect.ListProspectsRequest) })(Client, arguments));
            }
            /// <summary>
            /// Explicit V2 Detail: interface path for fetching a ProspectDetail by id.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Prospects.ProspectDetail>> global::Valratra.Meldavo.SharedModel.Services.Prospects.V2.IProspectsService.Detail(int id)
            {
                var arguments = new object[] { id };
                // The single boxed id and typeof(int) mirror the public Detail, so both routes
                // resolve the same interface method.
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Prospects.ProspectDetail>>)requestBuilder.BuildRestResultFuncForMethod("Detail", new global::System.Type[] { typeof(int) })(Client, arguments));
            }
            /// <summary>
            /// Explicit V2 SummaryDetail: interface path returning ProspectSummaryDetail for an id.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Prospects.ProspectSummaryDetail>> global::Valratra.Meldavo.SharedModel.Services.Prospects.V2.IProspectsService.SummaryDetail(int id)
            {
                var arguments = new object[] { id };
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Prospects.ProspectSummaryDetail>>)requestBuilder.BuildRestResultFuncForMethod("SummaryDetail", new global::System.Type[] { typeof(int) })(Client, arguments));
            }
            /// <summary>
            /// Explicit V2 Update: interface path taking id then UpdateProspectRequest.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> global::Valratra.Meldavo.SharedModel.Services.Prospects.V2.IProspectsService.Update(int id, global::Valratra.Meldavo.SharedModel.Operations.Prospect.UpdateProspectRequest request)
            {
                // Argument order id, request must match both the Type array and the interface
                // declaration.
                var arguments = new object[] { id, request };
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.Prospect.UpdateProspectRequest) })(Client, arguments));
            }
            /// <summary>
            /// Explicit V2 UpdateProspectPhoto: interface path returning
            /// UpdateProspectPhotoResponse.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Operations.Prospect.UpdateProspectPhotoResponse>> global::Valratra.Meldavo.SharedModel.Services.Prospects.V2.IProspectsService.UpdateProspectPhoto(int id, global::Valratra.Meldavo.SharedModel.Operations.Prospect.UpdateProspectPhotoRequest request)
            {
                var arguments = new object[] { id, request };
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Operations.Prospect.UpdateProspectPhotoResponse>>)requestBuilder.BuildRestResultFuncForMethod("UpdateProspectPhoto", new global::System.Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.Prospect.UpdateProspectPhotoRequest) })(Client, arguments));
            }
            /// <summary>
            /// Explicit V2 UpdateProspectVideo: interface path whose task carries the non-generic
            /// BaseResponse.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.Prospects.V2.IProspectsService.UpdateProspectVideo(int id, global::Valratra.Meldavo.SharedModel.Operations.Prospect.UpdateProspectVideoRequest request)
            {
                var arguments = new object[] { id, request };
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("UpdateProspectVideo", new global::System.Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.Prospect.UpdateProspectVideoRequest) })(Client, arguments));
            }
            /// <summary>
            /// Explicit V2 DownloadProspectPhotos: interface path keyed by id only.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Operations.Prospect.DownloadProspectPhotoResponse>> global::Valratra.Meldavo.SharedModel.Services.Prospects.V2.IProspectsService.DownloadProspectPhotos(int id)
            {
                var arguments = new object[] { id };
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Operations.Prospect.DownloadProspectPhotoResponse>>)requestBuilder.BuildRestResultFuncForMethod("DownloadProspectPhotos", new global::System.Type[] { typeof(int) })(Client, arguments));
            }
            /// <summary>
            /// Explicit V2 ProspectsWithConnectorError: interface path using the
            /// ProspectsWithConnectorsErrorsRequest type.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Prospects.ProspectWithConnectorErrorListItem>> global::Valratra.Meldavo.SharedModel.Services.Prospects.V2.IProspectsService.ProspectsWithConnectorError(global::Valratra.Meldavo.SharedModel.Operations.Prospect.ProspectsWithConnectorsErrorsRequest request)
            {
                var arguments = new object[] { request };
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Prospects.ProspectWithConnectorErrorListItem>>)requestBuilder.BuildRestResultFuncForMethod("ProspectsWithConnectorError", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Prospect.ProspectsWithConnectorsErrorsRequest) })(Client, arguments));
            }
            /// <summary>
            /// Explicit V2 ProspectsWithConnectorErrorDetail: interface path returning one
            /// ProspectWithConnectorErrorItem.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Prospects.ProspectWithConnectorErrorItem>> global::Valratra.Meldavo.SharedModel.Services.Prospects.V2.IProspectsService.ProspectsWithConnectorErrorDetail(int id)
            {
                var arguments = new object[] { id };
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Prospects.ProspectWithConnectorErrorItem>>)requestBuilder.BuildRestResultFuncForMethod("ProspectsWithConnectorErrorDetail", new global::System.Type[] { typeof(int) })(Client, arguments));
            }
            /// <summary>
            /// Explicit V2 ValidateProspectConnector: interface path returning the list of
            /// ConnectorError.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ConnectorShared.ConnectorError>> global::Valratra.Meldavo.SharedModel.Services.Prospects.V2.IProspectsService.ValidateProspectConnector(global::Valratra.Meldavo.SharedModel.Operations.Prospect.ValidateProspectConnectorRequest request)
            {
                var arguments = new object[] { request };
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ConnectorShared.ConnectorError>>)requestBuilder.BuildRestResultFuncForMethod("ValidateProspectConnector", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Prospect.ValidateProspectConnectorRequest) })(Client, arguments));
            }
            /// <summary>
            /// Explicit V2 ChangePropertyVisibilityRule: interface path with a string and a
            /// nullable int.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> global::Valratra.Meldavo.SharedModel.Services.Prospects.V2.IProspectsService.ChangePropertyVisibilityRule(string number, int? statusId)
            {
                // As in the public version, a null statusId stays null in the array. The lookup
                // still needs typeof(int?) to find the method.
                var arguments = new object[] { number, statusId };
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("ChangePropertyVisibilityRule", new global::System.Type[] { typeof(string), typeof(int?) })(Client, arguments));
            }
        }

        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude = true)]
        [global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        partial class ValratraMeldavoSharedModelServicesProspectsV3IProspectsService : global::Valratra.Meldavo.SharedModel.Services.Prospects.V3.IProspectsService
        {
            /// <summary>
            /// Assigned once in the constructor and read by every V3 method to obtain its
            /// per-method delegate. Being readonly, it stays fixed for the lifetime of the
            /// instance.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// Get-only and set in the constructor. The same HttpClient is passed to every
            /// delegate, so whatever base address and default headers it carries apply to all V3
            /// calls.
            /// </summary>
            public HttpClient Client { get; }
            /// <summary>
            /// Stores both arguments as given, with no null checks, before any method can run.
            /// </summary>
            public ValratraMeldavoSharedModelServicesProspectsV3IProspectsService(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// V3 Search: shares the name Search with V2 but belongs to a different interface and
            /// takes a SimpleSearchProspectsRequest. It returns ProspectListItem entries rather
            /// than Prospect.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Prospects.ProspectListItem>> Search(global::Valratra.Meldavo.SharedModel.Operations.Prospect.SimpleSearchProspectsRequest request)
            {
                var arguments = new object[] { request };
                // The Type array names SimpleSearchProspectsRequest, which is what separates this
                // lookup from any other Search signature.
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Prospects.ProspectListItem>>)requestBuilder.BuildRestResultFuncForMethod("Search", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Prospect.SimpleSearchProspectsRequest) })(Client, arguments));
            }
            /// <summary>
            /// V3 ResumeDetail: fetches a ProspectDetailResume for an int id.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Prospects.ProspectDetailResume>> ResumeDetail(int id)
            {
                var arguments = new object[] { id };
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Prospects.ProspectDetailResume>>)requestBuilder.BuildRestResultFuncForMethod("ResumeDetail", new global::System.Type[] { typeof(int) })(Client, arguments));
            }
            /// <summary>
            /// V3 GetProperty: takes a ListingDetailRequest from the Listing operations and returns
            /// a ListingDetail, crossing from prospects into listing models.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Listing.ListingDetail>> GetProperty(global::Valratra.Meldavo.SharedModel.Operations.Listing.ListingDetailRequest request)
            {
                var arguments = new object[] { request };
                // Resolved by the name "GetProperty" together with the ListingDetailRequest type,
                // and cast to a BaseResponse of ListingDetail.
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Listing.ListingDetail>>)requestBuilder.BuildRestResultFuncForMethod("GetProperty", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Listing.ListingDetailRequest) })(Client, arguments));
            }
            /// <summary>
            /// V3 ProspectPropertyDetail: returns the same ProspectDetail type that V2 Detail
            /// returns, keyed by int id.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Prospects.ProspectDetail>> ProspectPropertyDetail(int id)
            {
                var arguments = new object[] { id };
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Prospects.ProspectDetail>>)requestBuilder.BuildRestResultFuncForMethod("ProspectPropertyDetail", new global::System.Type[] { typeof(int) })(Client, arguments));
            }
            /// <summary>
            /// V3 ProspectContract: returns a ContractModel for the given id inside BaseResponse.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Contract.ContractModel>> ProspectContract(int id)
            {
                var arguments = new object[] { id };
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Contract.ContractModel>>)requestBuilder.BuildRestResultFuncForMethod("ProspectContract", new global::System.Type[] { typeof(int) })(Client, arguments));
            }
            /// <summary>
            /// V3 Matches: returns a BaseListResponse of ProspectMatch for one prospect id.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Prospects.ProspectMatch>> Matches(int id)
            {
                var arguments = new object[] { id };
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Prospects.ProspectMatch>>)requestBuilder.BuildRestResultFuncForMethod("Matches", new global::System.Type[] { typeof(int) })(Client, arguments));
            }
            /// <summary>
            /// V3 PropertyEnergyCertificate: the method and its payload type share a name. The
            /// string in the lookup refers to the method, and the cast refers to the model.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Prospects.PropertyEnergyCertificate>> PropertyEnergyCertificate(int id)
            {
                var arguments = new object[] { id };
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Prospects.PropertyEnergyCertificate>>)requestBuilder.BuildRestResultFuncForMethod("PropertyEnergyCertificate", new global::System.Type[] { typeof(int) })(Client, arguments));
            }
            /// <summary>
            /// V3 TransactionDetail: returns ProspectBuyerTransactioDetail from the ProspectBuyers
            /// models, spelled as declared there.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerTransactioDetail>> TransactionDetail(int id)
            {
                var arguments = new object[] { id };
                // The cast must use that exact type name, or the call fails with an invalid cast
                // when it runs.
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerTransactioDetail>>)requestBuilder.BuildRestResultFuncForMethod("TransactionDetail", new global::System.Type[] { typeof(int) })(Client, arguments));
            }
            /// <summary>
            /// Explicit V3 Search: interface calls come here instead of the public Search above,
            /// using the same lookup. Only Search and ResumeDetail have explicit copies in this
            /// class, so any interface member among the other public methods is served directly by
            /// that method.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Prospects.ProspectListItem>> global::Valratra.Meldavo.SharedModel.Services.Prospects.V3.IProspectsService.Search(global::Valratra.Meldavo.SharedModel.Operations.Prospect.SimpleSearchProspectsRequest request)
            {
                var arguments = new object[] { request };
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Prospects.ProspectListItem>>)requestBuilder.BuildRestResultFuncForMethod("Search", new global::System.Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Prospect.SimpleSearchProspectsRequest) })(Client, arguments));
            }
            /// <summary>
            /// Explicit V3 ResumeDetail: interface path for ProspectDetailResume by id, identical
            /// in lookup and cast to the public method.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Prospects.ProspectDetailResume>> global::Valratra.Meldavo.SharedModel.Services.Prospects.V3.IProspectsService.ResumeDetail(int id)
            {
                var arguments = new object[] { id };
                // Boxes the id and resolves "ResumeDetail" with typeof(int), returning the typed
                // task for the caller to await.
                return ((Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Prospects.ProspectDetailResume>>)requestBuilder.BuildRestResultFuncForMethod("ResumeDetail", new global::System.Type[] { typeof(int) })(Client, arguments));
            }
        }
    }
}
