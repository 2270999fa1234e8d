/*
 * Turns calls on two service interfaces into HTTP requests: the V2 master-event service, whose
 * members here are explicit interface implementations, and the V1 match service, which holds an
 * HttpClient and a request builder and has both public and explicit forms of several methods.
 * Every method follows one pattern. It boxes its parameters into an object array in declaration
 * order and asks the shared request builder for a delegate keyed by the method name and the exact
 * parameter types. It then invokes that delegate with the client and the array, and casts the
 * returned object to the interface's task type. No method here awaits, validates or inspects data
 * itself; the delegate decides how the request is sent and how the reply becomes the returned
 * task.
 */
using System.Threading.Tasks;

namespace Refit.Implementation
{
    partial class Generated
    {
        partial class ValratraMeldavoSharedModelServicesMasterEventV2IMasterEventService : Valratra.Meldavo.SharedModel.Services.MasterEvent.V2.IMasterEventService
        {
            /// <summary>
            /// Explicit implementation, so it is reachable only through an IMasterEventService
            /// reference, not through the class type. The request object is the sole argument, and
            /// how its contents map onto the outgoing request is decided by the interface method
            /// the builder resolves by name.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.MasterEvent.MasterEventDetail>> global::Valratra.Meldavo.SharedModel.Services.MasterEvent.V2.IMasterEventService.ListMasterEvents(Valratra.Meldavo.SharedModel.Operations.MasterEvents.ListMasterEventsRequest request)
            {
                // The order of this array must follow the types array on the next line and the
                // interface signature, because the delegate reads arguments by position. Swapping
                // entries would hand values to the wrong parameters.
                var arguments = new object[] { request };
                // The name string plus the parameter-type list identifies which interface method
                // to describe, so an overload with a different signature is not picked up. The
                // final null supplies no generic type arguments, which fits because none of these
                // methods are generic.
                var rq = requestBuilder.BuildRestResultFuncForMethod("ListMasterEvents", new global::System.Type[]{ typeof(Valratra.Meldavo.SharedModel.Operations.MasterEvents.ListMasterEventsRequest) }, null);
                // The delegate returns object, so this cast restores the interface's task type. If
                // the builder produced a task with any other result type, the cast would throw
                // InvalidCastException here, inside the call rather than at the caller's await.
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.MasterEvent.MasterEventDetail>>)rq(Client, arguments);
            }

            /// <summary>
            /// A single int id is boxed into the argument array. The typeof(int) in the lookup must
            /// match the interface parameter type exactly, so widening eventId to long in the
            /// interface would need the same change here.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.MasterEvent.MasterEventDetail>> global::Valratra.Meldavo.SharedModel.Services.MasterEvent.V2.IMasterEventService.GetMasterEvent(int eventId)
            {
                var arguments = new object[] { eventId };
                var rq = requestBuilder.BuildRestResultFuncForMethod("GetMasterEvent", new global::System.Type[]{ typeof(int) }, null);
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.MasterEvent.MasterEventDetail>>)rq(Client, arguments);
            }

            /// <summary>
            /// Expects BaseResponse&lt;int&gt;, and that int result type is repeated in the cast.
            /// If the interface's return type changes, the cast in this method must change with it
            /// or calls fail at runtime.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> global::Valratra.Meldavo.SharedModel.Services.MasterEvent.V2.IMasterEventService.CreateMasterEvent(Valratra.Meldavo.SharedModel.Operations.MasterEvents.CreateMasterEventRequest request)
            {
                var arguments = new object[] { request };
                var rq = requestBuilder.BuildRestResultFuncForMethod("CreateMasterEvent", new global::System.Type[]{ typeof(Valratra.Meldavo.SharedModel.Operations.MasterEvents.CreateMasterEventRequest) }, null);
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)rq(Client, arguments);
            }

            /// <summary>
            /// With two parameters, for eventId 7 the array becomes { 7, request } and the types
            /// become { int, UpdateMasterEventRequest }. Both arrays keep the interface's order,
            /// and the result is the untyped BaseResponse with no payload.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.MasterEvent.V2.IMasterEventService.UpdateMasterEvent(int eventId, Valratra.Meldavo.SharedModel.Operations.MasterEvents.UpdateMasterEventRequest request)
            {
                var arguments = new object[] { eventId, request };
                var rq = requestBuilder.BuildRestResultFuncForMethod("UpdateMasterEvent", new global::System.Type[]{ typeof(int), typeof(Valratra.Meldavo.SharedModel.Operations.MasterEvents.UpdateMasterEventRequest) }, null);
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)rq(Client, arguments);
            }

            /// <summary>
            /// Same shape as UpdateMasterEvent, but it resolves a distinct method name and request
            /// type and expects BaseResponse&lt;string&gt; rather than the untyped BaseResponse.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<string>> global::Valratra.Meldavo.SharedModel.Services.MasterEvent.V2.IMasterEventService.UpdateMasterEventImage(int eventId, Valratra.Meldavo.SharedModel.Operations.MasterEvents.UploadMasterEventImageRequest request)
            {
                var arguments = new object[] { eventId, request };
                var rq = requestBuilder.BuildRestResultFuncForMethod("UpdateMasterEventImage", new global::System.Type[]{ typeof(int), typeof(Valratra.Meldavo.SharedModel.Operations.MasterEvents.UploadMasterEventImageRequest) }, null);
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<string>>)rq(Client, arguments);
            }

            /// <summary>
            /// Differs from UpdateMasterEventImage only in the method name and the request type
            /// passed to the lookup. The two must stay distinct because the name string, not the C#
            /// method, picks the interface member.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<string>> global::Valratra.Meldavo.SharedModel.Services.MasterEvent.V2.IMasterEventService.UpdateMasterEventLogoImage(int eventId, Valratra.Meldavo.SharedModel.Operations.MasterEvents.UploadMasterEventLogoImageRequest request)
            {
                var arguments = new object[] { eventId, request };
                var rq = requestBuilder.BuildRestResultFuncForMethod("UpdateMasterEventLogoImage", new global::System.Type[]{ typeof(int), typeof(Valratra.Meldavo.SharedModel.Operations.MasterEvents.UploadMasterEventLogoImageRequest) }, null);
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<string>>)rq(Client, arguments);
            }

            /// <summary>
            /// Returns the delegate's task directly without awaiting it, as every method here does.
            /// Any failure raised inside that task therefore appears only when the caller awaits
            /// it.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.MasterEvent.V2.IMasterEventService.DeleteMasterEvent(int eventId)
            {
                var arguments = new object[] { eventId };
                var rq = requestBuilder.BuildRestResultFuncForMethod("DeleteMasterEvent", new global::System.Type[]{ typeof(int) }, null);
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)rq(Client, arguments);
            }

            /// <summary>
            /// The event id and the request object are separate arguments, in that order. The types
            /// array lists int first, then the request type, matching the interface.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.MasterEvent.MasterEventTicketSold>> global::Valratra.Meldavo.SharedModel.Services.MasterEvent.V2.IMasterEventService.ListMasterEventTicketsSold(int eventId, Valratra.Meldavo.SharedModel.Operations.MasterEvents.ListMasterEventTicketsSoldRequest request)
            {
                var arguments = new object[] { eventId, request };
                var rq = requestBuilder.BuildRestResultFuncForMethod("ListMasterEventTicketsSold", new global::System.Type[]{ typeof(int), typeof(Valratra.Meldavo.SharedModel.Operations.MasterEvents.ListMasterEventTicketsSoldRequest) }, null);
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.MasterEvent.MasterEventTicketSold>>)rq(Client, arguments);
            }

            /// <summary>
            /// The result is a FileInformationModel wrapped in BaseResponse rather than raw bytes,
            /// so whatever file this yields is described by that model and is not streamed through
            /// this method.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Storage.FileInformationModel>> global::Valratra.Meldavo.SharedModel.Services.MasterEvent.V2.IMasterEventService.GetMasterEventTicketsSoldExcel(int eventId)
            {
                var arguments = new object[] { eventId };
                var rq = requestBuilder.BuildRestResultFuncForMethod("GetMasterEventTicketsSoldExcel", new global::System.Type[]{ typeof(int) }, null);
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Storage.FileInformationModel>>)rq(Client, arguments);
            }

            /// <summary>
            /// Pairs with GetMasterEventTicketsMissingAssignmentExcel below. Both take the same
            /// event id; this one also takes a request object and returns a list response, while
            /// the other returns a file model.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.MasterEvent.MasterEventTicketMissingAssignment>> global::Valratra.Meldavo.SharedModel.Services.MasterEvent.V2.IMasterEventService.ListMasterEventTicketsMissingAssignment(int eventId, Valratra.Meldavo.SharedModel.Operations.MasterEvents.ListMasterEventTicketsMissingAssignmentRequest request)
            {
                var arguments = new object[] { eventId, request };
                var rq = requestBuilder.BuildRestResultFuncForMethod("ListMasterEventTicketsMissingAssignment", new global::System.Type[]{ typeof(int), typeof(Valratra.Meldavo.SharedModel.Operations.MasterEvents.ListMasterEventTicketsMissingAssignmentRequest) }, null);
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.MasterEvent.MasterEventTicketMissingAssignment>>)rq(Client, arguments);
            }

            /// <summary>
            /// Takes only the event id, so both the argument and type arrays have one entry, unlike
            /// the list method above, which also carries a request object.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Storage.FileInformationModel>> global::Valratra.Meldavo.SharedModel.Services.MasterEvent.V2.IMasterEventService.GetMasterEventTicketsMissingAssignmentExcel(int eventId)
            {
                var arguments = new object[] { eventId };
                var rq = requestBuilder.BuildRestResultFuncForMethod("GetMasterEventTicketsMissingAssignmentExcel", new global::System.Type[]{ typeof(int) }, null);
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Storage.FileInformationModel>>)rq(Client, arguments);
            }

            /// <summary>
            /// Takes only the event id, unlike ListMasterEventTicketsSold, which also takes a
            /// request object, so the types array here has a single int entry.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.MasterEvent.MasterEventTicket>> global::Valratra.Meldavo.SharedModel.Services.MasterEvent.V2.IMasterEventService.ListMasterEventTickets(int eventId)
            {
                var arguments = new object[] { eventId };
                var rq = requestBuilder.BuildRestResultFuncForMethod("ListMasterEventTickets", new global::System.Type[]{ typeof(int) }, null);
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.MasterEvent.MasterEventTicket>>)rq(Client, arguments);
            }

            /// <summary>
            /// The int in BaseResponse&lt;int&gt; is whatever the response carries; this method
            /// passes it back unchanged and adds no default.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> global::Valratra.Meldavo.SharedModel.Services.MasterEvent.V2.IMasterEventService.CreateMasterEventTicket(int eventId, Valratra.Meldavo.SharedModel.Operations.MasterEvents.CreateMasterEventTicketRequest request)
            {
                var arguments = new object[] { eventId, request };
                var rq = requestBuilder.BuildRestResultFuncForMethod("CreateMasterEventTicket", new global::System.Type[]{ typeof(int), typeof(Valratra.Meldavo.SharedModel.Operations.MasterEvents.CreateMasterEventTicketRequest) }, null);
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)rq(Client, arguments);
            }

            /// <summary>
            /// Three arguments: for eventId 3 and ticketId 9 the array is { 3, 9, request }, with
            /// types { int, int, UpdateMasterEventTicketRequest }. Swapping the two ints would not
            /// fail the lookup, since both are int, but the ticket id would go to the event
            /// parameter.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.MasterEvent.V2.IMasterEventService.UpdateMasterEventTicket(int eventId, int ticketId, Valratra.Meldavo.SharedModel.Operations.MasterEvents.UpdateMasterEventTicketRequest request)
            {
                var arguments = new object[] { eventId, ticketId, request };
                var rq = requestBuilder.BuildRestResultFuncForMethod("UpdateMasterEventTicket", new global::System.Type[]{ typeof(int), typeof(int), typeof(Valratra.Meldavo.SharedModel.Operations.MasterEvents.UpdateMasterEventTicketRequest) }, null);
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)rq(Client, arguments);
            }

            /// <summary>
            /// Two ints in the order eventId, ticketId, matching the lookup's { int, int }. As with
            /// the update above, only the array order keeps the two ids apart.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.MasterEvent.V2.IMasterEventService.DeleteMasterEventTicket(int eventId, int ticketId)
            {
                var arguments = new object[] { eventId, ticketId };
                var rq = requestBuilder.BuildRestResultFuncForMethod("DeleteMasterEventTicket", new global::System.Type[]{ typeof(int), typeof(int) }, null);
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)rq(Client, arguments);
            }

            /// <summary>
            /// Only the request object is passed and no id argument exists. The list of
            /// UserEventTicket items comes back in a BaseListResponse.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.MasterEvent.UserEventTicket>> global::Valratra.Meldavo.SharedModel.Services.MasterEvent.V2.IMasterEventService.GetUserEventTickets(Valratra.Meldavo.SharedModel.Operations.MasterEvents.ListUserEventTicketsRequest request)
            {
                var arguments = new object[] { request };
                var rq = requestBuilder.BuildRestResultFuncForMethod("GetUserEventTickets", new global::System.Type[]{ typeof(Valratra.Meldavo.SharedModel.Operations.MasterEvents.ListUserEventTicketsRequest) }, null);
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.MasterEvent.UserEventTicket>>)rq(Client, arguments);
            }

            /// <summary>
            /// Parameterless, so both the argument and type arrays are empty, which matches a
            /// zero-parameter interface method. The result nests a List inside BaseResponse rather
            /// than using BaseListResponse, so the cast must spell out the full nested type.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::System.Collections.Generic.List<Valratra.Meldavo.SharedModel.Models.MasterEvent.UserActiveTicket>>> global::Valratra.Meldavo.SharedModel.Services.MasterEvent.V2.IMasterEventService.GetUserActiveTickets()
            {
                var arguments = new object[] {  };
                var rq = requestBuilder.BuildRestResultFuncForMethod("GetUserActiveTickets", new global::System.Type[]{  }, null);
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::System.Collections.Generic.List<Valratra.Meldavo.SharedModel.Models.MasterEvent.UserActiveTicket>>>)rq(Client, arguments);
            }

            /// <summary>
            /// Keyed by ticketId alone, with no event id, unlike the ticket update and delete
            /// methods above that take both.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Storage.FileInformationModel>> global::Valratra.Meldavo.SharedModel.Services.MasterEvent.V2.IMasterEventService.GetActiveTicketDocument(int ticketId)
            {
                var arguments = new object[] { ticketId };
                var rq = requestBuilder.BuildRestResultFuncForMethod("GetActiveTicketDocument", new global::System.Type[]{ typeof(int) }, null);
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Storage.FileInformationModel>>)rq(Client, arguments);
            }

            /// <summary>
            /// BaseResponse&lt;bool&gt; comes straight from the delegate. This method supplies no
            /// fallback value, so the bool is whatever the response holds.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>> global::Valratra.Meldavo.SharedModel.Services.MasterEvent.V2.IMasterEventService.UserHasEventTicket(Valratra.Meldavo.SharedModel.Operations.MasterEvents.UserHasEventTicketRequest request)
            {
                var arguments = new object[] { request };
                var rq = requestBuilder.BuildRestResultFuncForMethod("UserHasEventTicket", new global::System.Type[]{ typeof(Valratra.Meldavo.SharedModel.Operations.MasterEvents.UserHasEventTicketRequest) }, null);
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>>)rq(Client, arguments);
            }

            /// <summary>
            /// One request-object argument and an untyped BaseResponse result. The same
            /// single-argument pattern is used by ChangeMasterEventTicketUser below.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.MasterEvent.V2.IMasterEventService.ConfirmMasterEventTicket(Valratra.Meldavo.SharedModel.Operations.MasterEvents.ConfirmMasterEventTicketRequest request)
            {
                var arguments = new object[] { request };
                var rq = requestBuilder.BuildRestResultFuncForMethod("ConfirmMasterEventTicket", new global::System.Type[]{ typeof(Valratra.Meldavo.SharedModel.Operations.MasterEvents.ConfirmMasterEventTicketRequest) }, null);
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)rq(Client, arguments);
            }

            /// <summary>
            /// Resolved by its own name string, so although its shape matches
            /// ConfirmMasterEventTicket, the two calls can never be routed to the same interface
            /// member.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.MasterEvent.V2.IMasterEventService.ChangeMasterEventTicketUser(Valratra.Meldavo.SharedModel.Operations.MasterEvents.ChangeMasterEventTicketUserRequest request)
            {
                var arguments = new object[] { request };
                var rq = requestBuilder.BuildRestResultFuncForMethod("ChangeMasterEventTicketUser", new global::System.Type[]{ typeof(Valratra.Meldavo.SharedModel.Operations.MasterEvents.ChangeMasterEventTicketUserRequest) }, null);
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)rq(Client, arguments);
            }

            /// <summary>
            /// The first parameter is named id here rather than eventId. The lookup matches by
            /// types, not parameter names, so the array order alone decides which value lands in
            /// which interface parameter.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.MasterEvent.MasterEventTicketPayment>> global::Valratra.Meldavo.SharedModel.Services.MasterEvent.V2.IMasterEventService.BuyMasterEventTickets(int id, Valratra.Meldavo.SharedModel.Operations.MasterEvents.BuyMasterEventTicketsRequest request)
            {
                var arguments = new object[] { id, request };
                var rq = requestBuilder.BuildRestResultFuncForMethod("BuyMasterEventTickets", new global::System.Type[]{ typeof(int), typeof(Valratra.Meldavo.SharedModel.Operations.MasterEvents.BuyMasterEventTicketsRequest) }, null);
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.MasterEvent.MasterEventTicketPayment>>)rq(Client, arguments);
            }

            /// <summary>
            /// One int argument and a list of MasterEventTicketActivity items. It follows the same
            /// single-id pattern as ListMasterEventTickets.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.MasterEvent.MasterEventTicketActivity>> global::Valratra.Meldavo.SharedModel.Services.MasterEvent.V2.IMasterEventService.ListMasterEventActivities(int eventId)
            {
                var arguments = new object[] { eventId };
                var rq = requestBuilder.BuildRestResultFuncForMethod("ListMasterEventActivities", new global::System.Type[]{ typeof(int) }, null);
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.MasterEvent.MasterEventTicketActivity>>)rq(Client, arguments);
            }

            /// <summary>
            /// Returns BaseResponse&lt;long&gt;, whereas the event and ticket create methods return
            /// int. The long matches the activityId type taken by the update and delete methods
            /// below.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<long>> global::Valratra.Meldavo.SharedModel.Services.MasterEvent.V2.IMasterEventService.CreateMasterEventActivity(int eventId, Valratra.Meldavo.SharedModel.Operations.MasterEvents.CreateMasterEventActivityRequest request)
            {
                var arguments = new object[] { eventId, request };
                var rq = requestBuilder.BuildRestResultFuncForMethod("CreateMasterEventActivity", new global::System.Type[]{ typeof(int), typeof(Valratra.Meldavo.SharedModel.Operations.MasterEvents.CreateMasterEventActivityRequest) }, null);
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<long>>)rq(Client, arguments);
            }

            /// <summary>
            /// Mixed widths: eventId is int and activityId is long, so the types array lists
            /// typeof(int), typeof(int... no — typeof(int) then typeof(long). Passing typeof(int)
            /// in both slots would not match this signature.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.MasterEvent.V2.IMasterEventService.UpdateMasterEventActivity(int eventId, long activityId, Valratra.Meldavo.SharedModel.Operations.MasterEvents.UpdateMasterEventActivityRequest request)
            {
                // Both ids are boxed into the array. activityId stays a boxed long, which agrees
                // with typeof(long) in the lookup.
                var arguments = new object[] { eventId, activityId, request };
                var rq = requestBuilder.BuildRestResultFuncForMethod("UpdateMasterEventActivity", new global::System.Type[]{ typeof(int), typeof(long), typeof(Valratra.Meldavo.SharedModel.Operations.MasterEvents.UpdateMasterEventActivityRequest) }, null);
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)rq(Client, arguments);
            }

            /// <summary>
            /// Same int and long pairing as the update above, without a request object, so both
            /// arrays have exactly two entries.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.MasterEvent.V2.IMasterEventService.DeleteMasterEventActivity(int eventId, long activityId)
            {
                var arguments = new object[] { eventId, activityId };
                var rq = requestBuilder.BuildRestResultFuncForMethod("DeleteMasterEventActivity", new global::System.Type[]{ typeof(int), typeof(long) }, null);
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)rq(Client, arguments);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Valratra.Meldavo.SharedModelRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        partial class ValratraMeldavoSharedModelServicesMatchV1IMatchService : Valratra.Meldavo.SharedModel.Services.Match.V1.IMatchService
        {
            /// <inheritdoc />
            public global::System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// Kept for the object's lifetime and used by every method below to resolve the
            /// interface method and build the request delegate.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// Stores both dependencies without null checks. A null builder only surfaces as a
            /// NullReferenceException when a method first calls into it.
            /// </summary>
            public ValratraMeldavoSharedModelServicesMatchV1IMatchService(global::System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// Public form of MatchList, callable on the class type. It does the same work as the
            /// explicit IMatchService.MatchList further down, which is the one reached through an
            /// interface reference.
            /// </summary>
            public Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Match.MatchItem>> MatchList(Valratra.Meldavo.SharedModel.Operations.Match.ListMatchRequest request)
            {
                var arguments = new object[] { request };
                var rq = requestBuilder.BuildRestResultFuncForMethod("MatchList", new global::System.Type[]{ typeof(Valratra.Meldavo.SharedModel.Operations.Match.ListMatchRequest) }, null);
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Match.MatchItem>>)rq(Client, arguments);
            }

            /// <summary>
            /// Parameterless, so both arrays are empty. It shares the MatchBuyer result type with
            /// MatchedBuyer and MatchedProspectList.
            /// </summary>
            public Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Match.MatchBuyer>> ListBuyers()
            {
                var arguments = new object[] {  };
                var rq = requestBuilder.BuildRestResultFuncForMethod("ListBuyers", new global::System.Type[]{  }, null);
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Match.MatchBuyer>>)rq(Client, arguments);
            }

            /// <summary>
            /// Takes a buyerId and returns a list, not a single item. typeof(int) in the lookup
            /// must track the interface parameter type.
            /// </summary>
            public Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Match.MatchBuyer>> MatchedBuyer(int buyerId)
            {
                var arguments = new object[] { buyerId };
                var rq = requestBuilder.BuildRestResultFuncForMethod("MatchedBuyer", new global::System.Type[]{ typeof(int) }, null);
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Match.MatchBuyer>>)rq(Client, arguments);
            }

            /// <summary>
            /// Same empty-array shape as ListBuyers. It still resolves to a separate interface
            /// member because the name string differs.
            /// </summary>
            public Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Match.MatchBuyer>> MatchedProspectList()
            {
                var arguments = new object[] {  };
                var rq = requestBuilder.BuildRestResultFuncForMethod("MatchedProspectList", new global::System.Type[]{  }, null);
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Match.MatchBuyer>>)rq(Client, arguments);
            }

            /// <summary>
            /// The DateTime is boxed into the array and matched by typeof(DateTime); how it is
            /// written into the request is left to the delegate. Unlike MatchList and the three
            /// buyer methods, no explicit interface form of this method appears in this class.
            /// </summary>
            public Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<string>> CountUnWatchedMatches(global::System.DateTime lastSeenMatchDate)
            {
                var arguments = new object[] { lastSeenMatchDate };
                var rq = requestBuilder.BuildRestResultFuncForMethod("CountUnWatchedMatches", new global::System.Type[]{ typeof(global::System.DateTime) }, null);
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<string>>)rq(Client, arguments);
            }

            /// <summary>
            /// Like CountUnWatchedMatches, it appears here only as a public method. It returns
            /// ProspectMatch items rather than the Match models used by the methods above.
            /// </summary>
            public Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Prospects.ProspectMatch>> Matches(int id)
            {
                var arguments = new object[] { id };
                var rq = requestBuilder.BuildRestResultFuncForMethod("Matches", new global::System.Type[]{ typeof(int) }, null);
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Prospects.ProspectMatch>>)rq(Client, arguments);
            }

            /// <summary>
            /// Mirrors the public MatchList exactly. A change to its lookup or cast must be made in
            /// both places, or calls through the interface and through the class type will behave
            /// differently.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Match.MatchItem>> global::Valratra.Meldavo.SharedModel.Services.Match.V1.IMatchService.MatchList(Valratra.Meldavo.SharedModel.Operations.Match.ListMatchRequest request)
            {
                var arguments = new object[] { request };
                var rq = requestBuilder.BuildRestResultFuncForMethod("MatchList", new global::System.Type[]{ typeof(Valratra.Meldavo.SharedModel.Operations.Match.ListMatchRequest) }, null);
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Match.MatchItem>>)rq(Client, arguments);
            }

            /// <summary>
            /// Interface-only twin of the public ListBuyers, with identical empty arrays and the
            /// same cast.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Match.MatchBuyer>> global::Valratra.Meldavo.SharedModel.Services.Match.V1.IMatchService.ListBuyers()
            {
                var arguments = new object[] {  };
                var rq = requestBuilder.BuildRestResultFuncForMethod("ListBuyers", new global::System.Type[]{  }, null);
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Match.MatchBuyer>>)rq(Client, arguments);
            }

            /// <summary>
            /// Interface-only twin of the public MatchedBuyer. Keep the name string, the
            /// typeof(int) and the cast in step with that method.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Match.MatchBuyer>> global::Valratra.Meldavo.SharedModel.Services.Match.V1.IMatchService.MatchedBuyer(int buyerId)
            {
                var arguments = new object[] { buyerId };
                var rq = requestBuilder.BuildRestResultFuncForMethod("MatchedBuyer", new global::System.Type[]{ typeof(int) }, null);
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Match.MatchBuyer>>)rq(Client, arguments);
            }

            /// <summary>
            /// Interface-only twin of the public MatchedProspectList. Because the public copy
            /// exists too, a caller holding the class type reaches that copy, not this one.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Match.MatchBuyer>> global::Valratra.Meldavo.SharedModel.Services.Match.V1.IMatchService.MatchedProspectList()
            {
                var arguments = new object[] {  };
                var rq = requestBuilder.BuildRestResultFuncForMethod("MatchedProspectList", new global::System.Type[]{  }, null);
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Match.MatchBuyer>>)rq(Client, arguments);
            }
        }
    }
}
