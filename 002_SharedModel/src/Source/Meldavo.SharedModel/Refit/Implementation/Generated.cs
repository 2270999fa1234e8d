/*
 * Turns each call on the prospect-buyer service contract into a Refit request, with no HTTP code
 * written by hand. Each method boxes its parameters into an object array in declaration order. It
 * then asks requestBuilder for the delegate matching the method name and exact parameter types,
 * invokes that delegate with Client and the array, and casts the returned object back to the
 * declared Task type. requestBuilder and Client are the only members the methods share, and no
 * method keeps data between calls. Seven operations appear twice, once as public methods and once
 * as explicit interface implementations, and each pair passes the same name and Type array.
 */
namespace Refit.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading.Tasks;
    
    internal static partial class Generated
    {
        partial class ValratraMeldavoSharedModelServicesProspectBuyersV1IProspectBuyersService : global::Valratra.Meldavo.SharedModel.Services.ProspectBuyers.V1.IProspectBuyersService
        {
            
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> CompletePipelineTask(int id)
            {
                // The array order must follow the interface parameter order, because the builder
                // binds arguments by position. The int is boxed here, so an id of 42 travels as an
                // object holding 42.
                var arguments = new object[] { id };
                // BuildRestResultFuncForMethod finds the interface method by this name string
                // together with the Type array, and the array is what singles out one overload. It
                // returns a delegate taking the client and the arguments, whose result is typed as
                // object, so the cast back to the Task type is required. A return type that
                // differs from the one the builder produced fails here at run time with an
                // InvalidCastException, not at compile time.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("CompletePipelineTask", new Type[] { typeof(int) })(Client, arguments);
            }
            
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerMatch>> Matches(int id)
            {
                // Only the prospect buyer id is passed, so the argument array has exactly one
                // element.
                var arguments = new object[] { id };
                // The builder creates a task of the interface's exact generic type, so this cast
                // only succeeds while the element type written here is ProspectBuyerMatch, the
                // same as in the interface signature.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerMatch>>)requestBuilder.BuildRestResultFuncForMethod("Matches", new Type[] { typeof(int) })(Client, arguments);
            }
            
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerMatch>> MatchesNotInterested(int id)
            {
                // Same shape as Matches: one boxed id, which must pair with an interface overload
                // taking a single int.
                var arguments = new object[] { id };
                // The return type matches that of Matches, but the lookup key is the string
                // "MatchesNotInterested". The two calls therefore resolve to separate interface
                // entries and to whatever routes their own attributes declare.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerMatch>>)requestBuilder.BuildRestResultFuncForMethod("MatchesNotInterested", new Type[] { typeof(int) })(Client, arguments);
            }
            
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerVisit>> Visits(int id)
            {
                // A single boxed id forms the whole argument list for the visits request.
                var arguments = new object[] { id };
                // The name literal has to stay identical to the interface method name. If the
                // method is renamed and the literal is not, the lookup fails only when this method
                // runs.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerVisit>>)requestBuilder.BuildRestResultFuncForMethod("Visits", new Type[] { typeof(int) })(Client, arguments);
            }
            
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> ScheduleVisit(int id, global::Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.ScheduleProspectBuyerVisitRequest request)
            {
                // Two elements, id first and request second, following ScheduleVisit's parameter
                // order. A null request is still stored, as a null element, so the array length
                // stays two.
                var arguments = new object[] { id, request };
                // typeof gives the declared parameter type, not the runtime type of request. The
                // lookup therefore still matches when request is null or an instance of a derived
                // class.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("ScheduleVisit", new Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.ScheduleProspectBuyerVisitRequest) })(Client, arguments);
            }
            
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerProposal>> Proposals(int id)
            {
                // One boxed id, as with the other per-buyer list queries.
                var arguments = new object[] { id };
                // The result wraps a list of ProspectBuyerProposal items. Only the name
                // "Proposals" separates this lookup from the other single-int list queries.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerProposal>>)requestBuilder.BuildRestResultFuncForMethod("Proposals", new Type[] { typeof(int) })(Client, arguments);
            }
            
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> SelectProspectFromMatch(int id, int matchId, global::Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.SelectProspectFromMatchRequest request)
            {
                // Three elements, in the order id, matchId, request. Both ids are int, so swapping
                // them would still match the Type array and would go unnoticed. With id 7 and
                // matchId 12 swapped, the request would carry 12 as the buyer and 7 as the match.
                var arguments = new object[] { id, matchId, request };
                // The Type array lists int twice and then the request type. The lookup only
                // succeeds against an overload with exactly these three parameters, in this order.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("SelectProspectFromMatch", new Type[] { typeof(int), typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.SelectProspectFromMatchRequest) })(Client, arguments);
            }
            
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerSelectedProspect>> GetSelectedProspectsFromMatch(int id)
            {
                // Only the buyer id is needed; no match id is part of this query.
                var arguments = new object[] { id };
                // The result is a list of ProspectBuyerSelectedProspect entries, the type this
                // method's name and cast pair with.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerSelectedProspect>>)requestBuilder.BuildRestResultFuncForMethod("GetSelectedProspectsFromMatch", new Type[] { typeof(int) })(Client, arguments);
            }
            
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> UnselectProspectFromMatch(int id, int matchId, global::Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.UnselectProspectFromMatchRequest request)
            {
                // Same three-part layout as SelectProspectFromMatch, but the request type is
                // UnselectProspectFromMatchRequest. That different type keeps the two signatures
                // distinct even apart from the name.
                var arguments = new object[] { id, matchId, request };
                // Returns the plain BaseResponse with no payload type, so the caller gets only the
                // outcome wrapper.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("UnselectProspectFromMatch", new Type[] { typeof(int), typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.UnselectProspectFromMatchRequest) })(Client, arguments);
            }
            
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> DiscardProspectFromMatch(int id, int matchId, global::Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.DiscardProspectFromMatchRequest request)
            {
                // Buyer id, match id and discard request, boxed in that positional order.
                var arguments = new object[] { id, matchId, request };
                // As with the select and unselect variants, the two int entries must stay ahead of
                // the request type to mirror the interface declaration.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("DiscardProspectFromMatch", new Type[] { typeof(int), typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.DiscardProspectFromMatchRequest) })(Client, arguments);
            }
            
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerContact>> ListContacts(int id)
            {
                // Only the buyer id; contacts are listed for that one buyer.
                var arguments = new object[] { id };
                // The element type ProspectBuyerContact is shared with ContactSearch, which finds
                // contacts by a search request instead of a buyer id.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerContact>>)requestBuilder.BuildRestResultFuncForMethod("ListContacts", new Type[] { typeof(int) })(Client, arguments);
            }
            
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> CreateContact(int id, global::Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.CreateProspectBuyerContactRequest request)
            {
                // id and the contact payload, in that order. The request object is placed in the
                // array as given.
                var arguments = new object[] { id, request };
                // Yields only the base wrapper, so no created contact is returned through this
                // call's type.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("CreateContact", new Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.CreateProspectBuyerContactRequest) })(Client, arguments);
            }
            
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerTransactioDetail>> Transaction(int id)
            {
                // One boxed id selects the buyer whose transaction detail is fetched.
                var arguments = new object[] { id };
                // BaseResponse<T> carries a single ProspectBuyerTransactioDetail, not a list, so
                // the cast targets the generic single-item wrapper.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerTransactioDetail>>)requestBuilder.BuildRestResultFuncForMethod("Transaction", new Type[] { typeof(int) })(Client, arguments);
            }
            
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> UpdateTransaction(int id, global::Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.UpdateProspectBuyerTransactionRequest request)
            {
                // id first, update payload second, mirroring the signature.
                var arguments = new object[] { id, request };
                // The result is the non-generic BaseResponse, so the cast carries no payload type.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("UpdateTransaction", new Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.UpdateProspectBuyerTransactionRequest) })(Client, arguments);
            }
            
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> SaveDocument(int id, global::Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.CreateProspectBuyerDocumentRequest request)
            {
                // id and the document payload are boxed together; the request object itself is not
                // inspected here.
                var arguments = new object[] { id, request };
                // The payload type is int, so the delegate must produce Task<BaseResponse<int>>
                // for this cast to hold.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("SaveDocument", new Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.CreateProspectBuyerDocumentRequest) })(Client, arguments);
            }
            
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerDocument>> GetDocuments(int id, global::Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.ListProspectBuyerDocumentsRequest request)
            {
                // A buyer id plus a request object for the document listing, both sent
                // positionally.
                var arguments = new object[] { id, request };
                // The Type array pairs int with ListProspectBuyerDocumentsRequest. This keeps
                // GetDocuments distinct from GetDocument, which takes two ints.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerDocument>>)requestBuilder.BuildRestResultFuncForMethod("GetDocuments", new Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.ListProspectBuyerDocumentsRequest) })(Client, arguments);
            }
            
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerDocumentDetail>> GetDocument(int id, int docId)
            {
                // Two ints, id then docId. The Type array cannot catch them being swapped, because
                // both entries are typeof(int).
                var arguments = new object[] { id, docId };
                // One document detail comes back in BaseResponse<ProspectBuyerDocumentDetail>,
                // unlike the list wrapper GetDocuments uses.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerDocumentDetail>>)requestBuilder.BuildRestResultFuncForMethod("GetDocument", new Type[] { typeof(int), typeof(int) })(Client, arguments);
            }
            
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> DeleteDocument(int id, int docId)
            {
                // The same two ints in the same order as GetDocument.
                var arguments = new object[] { id, docId };
                // The lookup name differs from GetDocument even though the Type array is
                // identical, which is what routes this call to the delete entry.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("DeleteDocument", new Type[] { typeof(int), typeof(int) })(Client, arguments);
            }
            
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.ProspectStatus>> BuyersStatus()
            {
                // A parameterless method still passes an array, of length zero, so the delegate
                // always receives a non-null arguments value.
                var arguments = new object[] {  };
                // An empty Type array matches only an overload of BuyersStatus that has no
                // parameters.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ReferenceData.ProspectStatus>>)requestBuilder.BuildRestResultFuncForMethod("BuyersStatus", new Type[] {  })(Client, arguments);
            }
            
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Scraper.ScrapeerResult>> ScrapLink(global::Valratra.Meldavo.SharedModel.Operations.Scraper.ScraperRequest request)
            {
                // The only argument is the scraper request; no buyer id is involved.
                var arguments = new object[] { request };
                // The payload type ScrapeerResult is written exactly as it is declared, since the
                // cast must name the same type the builder produced.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Scraper.ScrapeerResult>>)requestBuilder.BuildRestResultFuncForMethod("ScrapLink", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Scraper.ScraperRequest) })(Client, arguments);
            }
            
            /// <inheritdoc />
            public Task<string> Calendar(global::Valratra.Meldavo.SharedModel.Operations.Calendar.GenerateCalendarRequest request)
            {
                // The calendar request is the single argument.
                var arguments = new object[] { request };
                // The task is typed as string rather than a response wrapper. Refit hands back the
                // response body as text for Task<string> instead of deserializing it.
                return (Task<string>)requestBuilder.BuildRestResultFuncForMethod("Calendar", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Calendar.GenerateCalendarRequest) })(Client, arguments);
            }
            
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerContact>> ContactSearch(global::Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.SearchProspectBuyerContactRequest request)
            {
                // Only the search request is passed; the contacts returned are not tied to a buyer
                // id argument.
                var arguments = new object[] { request };
                // The list type matches ListContacts, but the lookup name and the parameter type
                // both differ.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerContact>>)requestBuilder.BuildRestResultFuncForMethod("ContactSearch", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.SearchProspectBuyerContactRequest) })(Client, arguments);
            }
            
            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> ForceMatching(int prospectBuyerId)
            {
                // The parameter is named prospectBuyerId instead of id, but only its value enters
                // the array, so the local name has no effect on the lookup.
                var arguments = new object[] { prospectBuyerId };
                // The Type array holds a single int, the same as for most per-buyer calls; the
                // name string alone picks ForceMatching.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("ForceMatching", new Type[] { typeof(int) })(Client, arguments);
            }
            
            /// <inheritdoc />
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerItem>> global::Valratra.Meldavo.SharedModel.Services.ProspectBuyers.V1.IProspectBuyersService.List(global::Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.ListProspectBuyersRequest request)
            {
                // This is an explicit interface implementation, so it can only be reached through
                // an IProspectBuyersService reference and not through the class type.
                var arguments = new object[] { request };
                // The list holds ProspectBuyerItem entries. Filtering and paging, if any, travel
                // inside the request object.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerItem>>)requestBuilder.BuildRestResultFuncForMethod("List", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.ListProspectBuyersRequest) })(Client, arguments);
            }
            
            /// <inheritdoc />
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerShortItem>> global::Valratra.Meldavo.SharedModel.Services.ProspectBuyers.V1.IProspectBuyersService.ListByContactId(global::Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.ListProspectBuyersByContactIdRequest request)
            {
                // The contact id is carried inside the request object rather than passed as a
                // separate int.
                var arguments = new object[] { request };
                // This list is of ProspectBuyerShortItem, a different element type from List's
                // ProspectBuyerItem.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerShortItem>>)requestBuilder.BuildRestResultFuncForMethod("ListByContactId", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.ListProspectBuyersByContactIdRequest) })(Client, arguments);
            }
            
            /// <inheritdoc />
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerDetail>> global::Valratra.Meldavo.SharedModel.Services.ProspectBuyers.V1.IProspectBuyersService.Detail(int id)
            {
                // One boxed id; reachable only through the interface.
                var arguments = new object[] { id };
                // Returns a single ProspectBuyerDetail. Update and UpdateStatus return the same
                // type.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerDetail>>)requestBuilder.BuildRestResultFuncForMethod("Detail", new Type[] { typeof(int) })(Client, arguments);
            }
            
            /// <inheritdoc />
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerSummaryDetail>> global::Valratra.Meldavo.SharedModel.Services.ProspectBuyers.V1.IProspectBuyersService.SummaryDetail(int id)
            {
                // The same single-int argument as Detail, resolved to a different entry because of
                // the name.
                var arguments = new object[] { id };
                // The payload is ProspectBuyerSummaryDetail, so this cast differs from Detail's
                // even though the arguments are the same.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerSummaryDetail>>)requestBuilder.BuildRestResultFuncForMethod("SummaryDetail", new Type[] { typeof(int) })(Client, arguments);
            }
            
            /// <inheritdoc />
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerDetail>> global::Valratra.Meldavo.SharedModel.Services.ProspectBuyers.V1.IProspectBuyersService.Update(int id, global::Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.UpdateProspectBuyerRequest request)
            {
                // id and the update payload, in declaration order.
                var arguments = new object[] { id, request };
                // The updated buyer comes back as ProspectBuyerDetail, the same payload type
                // Detail returns.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerDetail>>)requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.UpdateProspectBuyerRequest) })(Client, arguments);
            }
            
            /// <inheritdoc />
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerDetail>> global::Valratra.Meldavo.SharedModel.Services.ProspectBuyers.V1.IProspectBuyersService.UpdateStatus(int id, global::Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.UpdateProspectBuyerStatusRequest request)
            {
                // Same layout as Update, but with the status request type.
                var arguments = new object[] { id, request };
                // The Type array's second entry, UpdateProspectBuyerStatusRequest, keeps this
                // signature distinct from Update's.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerDetail>>)requestBuilder.BuildRestResultFuncForMethod("UpdateStatus", new Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.UpdateProspectBuyerStatusRequest) })(Client, arguments);
            }
            
            /// <inheritdoc />
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerPipelineTask>> global::Valratra.Meldavo.SharedModel.Services.ProspectBuyers.V1.IProspectBuyersService.Pipeline(Nullable<global::Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.ProspectBuyerPipelineType> pipelineType)
            {
                // pipelineType is a nullable enum. When it has no value, boxing yields a null
                // element; when it has one, the enum value itself is boxed.
                var arguments = new object[] { pipelineType };
                // The Type array must name Nullable<ProspectBuyerPipelineType>, not the bare enum,
                // to match the declared parameter. A boxed value never reveals nullability, so it
                // could not supply this.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerPipelineTask>>)requestBuilder.BuildRestResultFuncForMethod("Pipeline", new Type[] { typeof(Nullable<global::Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.ProspectBuyerPipelineType>) })(Client, arguments);
            }
            
            /// <inheritdoc />
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.ProspectBuyers.V1.IProspectBuyersService.ForceClientStatus(int id)
            {
                // One boxed id for the status change.
                var arguments = new object[] { id };
                // The result is the payload-free BaseResponse.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("ForceClientStatus", new Type[] { typeof(int) })(Client, arguments);
            }
            
            /// <inheritdoc />
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.ProspectBuyers.V1.IProspectBuyersService.CreatePipelineTask(global::Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.CreateProspectBuyerPipelineTaskRequest request)
            {
                // Unlike CompletePipelineTask, which takes an id, creating a task takes only a
                // request object.
                var arguments = new object[] { request };
                // The Type array holds just CreateProspectBuyerPipelineTaskRequest, so no int
                // entry precedes it.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("CreatePipelineTask", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.CreateProspectBuyerPipelineTaskRequest) })(Client, arguments);
            }
            
            /// <inheritdoc />
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.ProspectBuyers.V1.IProspectBuyersService.CompletePipelineTask(int id)
            {
                // Calls made through the interface land here, while calls on the class type land
                // on the public CompletePipelineTask. Both build the same name and Type array.
                var arguments = new object[] { id };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("CompletePipelineTask", new Type[] { typeof(int) })(Client, arguments);
            }
            
            /// <inheritdoc />
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerMatch>> global::Valratra.Meldavo.SharedModel.Services.ProspectBuyers.V1.IProspectBuyersService.Matches(int id)
            {
                // The explicit counterpart of the public Matches. Which of the two runs depends
                // only on the static type the caller uses.
                var arguments = new object[] { id };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerMatch>>)requestBuilder.BuildRestResultFuncForMethod("Matches", new Type[] { typeof(int) })(Client, arguments);
            }
            
            /// <inheritdoc />
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerMatch>> global::Valratra.Meldavo.SharedModel.Services.ProspectBuyers.V1.IProspectBuyersService.MatchesNotInterested(int id)
            {
                // The explicit twin of MatchesNotInterested, with the same one-element array.
                var arguments = new object[] { id };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerMatch>>)requestBuilder.BuildRestResultFuncForMethod("MatchesNotInterested", new Type[] { typeof(int) })(Client, arguments);
            }
            
            /// <inheritdoc />
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerVisit>> global::Valratra.Meldavo.SharedModel.Services.ProspectBuyers.V1.IProspectBuyersService.Visits(int id)
            {
                // The interface-only copy of Visits, sending the same single id.
                var arguments = new object[] { id };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerVisit>>)requestBuilder.BuildRestResultFuncForMethod("Visits", new Type[] { typeof(int) })(Client, arguments);
            }
            
            /// <inheritdoc />
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.ProspectBuyers.V1.IProspectBuyersService.ScheduleVisit(int id, global::Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.ScheduleProspectBuyerVisitRequest request)
            {
                // Mirrors the public ScheduleVisit: id, then request, in the same order.
                var arguments = new object[] { id, request };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("ScheduleVisit", new Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.ScheduleProspectBuyerVisitRequest) })(Client, arguments);
            }
            
            /// <inheritdoc />
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerProposal>> global::Valratra.Meldavo.SharedModel.Services.ProspectBuyers.V1.IProspectBuyersService.Proposals(int id)
            {
                // Interface-dispatched Proposals. It resolves through the same lookup key as the
                // public method.
                var arguments = new object[] { id };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerProposal>>)requestBuilder.BuildRestResultFuncForMethod("Proposals", new Type[] { typeof(int) })(Client, arguments);
            }
            
            /// <inheritdoc />
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.ProspectBuyers.V1.IProspectBuyersService.SelectProspectFromMatch(int id, int matchId, global::Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.SelectProspectFromMatchRequest request)
            {
                // The explicit copy of SelectProspectFromMatch. It carries the same three
                // positional arguments, with both ints ahead of the request.
                var arguments = new object[] { id, matchId, request };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("SelectProspectFromMatch", new Type[] { typeof(int), typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.SelectProspectFromMatchRequest) })(Client, arguments);
            }
        }
    }
}
