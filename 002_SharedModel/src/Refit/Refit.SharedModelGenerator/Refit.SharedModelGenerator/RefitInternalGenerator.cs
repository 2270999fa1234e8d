/*
 * Implements four prospect-related service interfaces as HTTP clients whose methods hold no
 * request logic of their own. Every method boxes its parameters into an object array in declared
 * order and asks requestBuilder for a function keyed by the method's name and parameter types. It
 * then invokes that function with Client and the array and casts the returned object to the
 * method's task type. The only state is the HttpClient and the IRequestBuilder each instance
 * receives, so serialization, routing and response reading all happen inside the function the
 * builder returns. The property and contract classes expose each operation twice, as public
 * methods and as explicit interface implementations, with identical bodies.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.IO;
using System.Threading.Tasks;
using Valratra.Meldavo.SharedModel.Services.ProspectBuyers.V1;
using Valratra.Meldavo.SharedModel.Services.ProspectContract.V2;
using Valratra.Meldavo.SharedModel.Services.ProspectProperty.V2;
using Valratra.Meldavo.SharedModel.Services.Prospects.V2;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Valratra.Meldavo.SharedModelRefitInternalGenerated;

namespace Refit.Implementation
{
    static partial class Generated
    {
        partial class ValratraMeldavoSharedModelServicesProspectBuyersV1IProspectBuyersService
            : Valratra.Meldavo.SharedModel.Services.ProspectBuyers.V1.IProspectBuyersService
        {
            /// <summary>
            /// Like every method below, this body forwards the call rather than building a request.
            /// If BuildRestResultFuncForMethod throws, the exception leaves this method
            /// synchronously. Failures inside the returned function arrive through the task it
            /// produces.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerSelectedProspect>> global::Valratra.Meldavo.SharedModel.Services.ProspectBuyers.V1.IProspectBuyersService.GetSelectedProspectsFromMatch(int id)
            {
                // The int is boxed into the object array. Position i of this array must describe
                // the same parameter as position i of the Type array on the next line.
                var arguments = new object[] { id };
                // The name string and the Type array together pick the interface method, so both
                // must match its declaration exactly. The explicit cast throws
                // InvalidCastException if the function's result is not this exact Task type.
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerSelectedProspect>>)requestBuilder.BuildRestResultFuncForMethod("GetSelectedProspectsFromMatch", new[] { typeof(int) })(Client, arguments);
            }
            /// <summary>
            /// Both ints share a type, so only their position tells them apart.
            /// UnselectProspectFromMatch(5, 9, req) packs {5, 9, req}, and the builder reads 5 as
            /// id and 9 as matchId. Swapping the first two entries would still fit the Type array
            /// and would send the values in each other's roles.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.ProspectBuyers.V1.IProspectBuyersService.UnselectProspectFromMatch(int id, int matchId, Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.UnselectProspectFromMatchRequest request)
            {
                var arguments = new object[] { id, matchId, request };
                // The request is placed in the array as is, with no null check here, so a null
                // request reaches the builder's function as null.
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("UnselectProspectFromMatch", new[] { typeof(int), typeof(int), typeof(Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.UnselectProspectFromMatchRequest) })(Client, arguments);
            }
            /// <summary>
            /// Same parameter layout as UnselectProspectFromMatch. Only the name key and the
            /// request type in the Type array differ, and both must follow any change to the
            /// interface signature.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.ProspectBuyers.V1.IProspectBuyersService.DiscardProspectFromMatch(int id, int matchId, Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.DiscardProspectFromMatchRequest request)
            {
                var arguments = new object[] { id, matchId, request };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("DiscardProspectFromMatch", new[] { typeof(int), typeof(int), typeof(Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.DiscardProspectFromMatchRequest) })(Client, arguments);
            }
            /// <summary>
            /// Single-int lookup returning a list-shaped response of contacts. The element type
            /// fixed by the cast must agree with the interface's declared return type.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerContact>> global::Valratra.Meldavo.SharedModel.Services.ProspectBuyers.V1.IProspectBuyersService.ListContacts(int id)
            {
                var arguments = new object[] { id };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerContact>>)requestBuilder.BuildRestResultFuncForMethod("ListContacts", new[] { typeof(int) })(Client, arguments);
            }

            /// <summary>
            /// Sends id then request. Because the Type array lists int first, reordering the
            /// interface parameters means reordering both arrays here in the same way.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.ProspectBuyers.V1.IProspectBuyersService.CreateContact(int id, Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.CreateProspectBuyerContactRequest request)
            {
                var arguments = new object[] { id, request };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("CreateContact", new[] { typeof(int), typeof(Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.CreateProspectBuyerContactRequest) })(Client, arguments);
            }

            /// <summary>
            /// Another single-int call. Only the "Transaction" key and the result type in the cast
            /// separate it from ListContacts and GetSelectedProspectsFromMatch, which share its
            /// parameter list.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerTransactioDetail>> global::Valratra.Meldavo.SharedModel.Services.ProspectBuyers.V1.IProspectBuyersService.Transaction(int id)
            {
                var arguments = new object[] { id };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerTransactioDetail>>)requestBuilder.BuildRestResultFuncForMethod("Transaction", new[] { typeof(int) })(Client, arguments);
            }

            /// <summary>
            /// Pairs with Transaction: same id, plus a request body. The result is a plain
            /// BaseResponse with no payload type.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.ProspectBuyers.V1.IProspectBuyersService.UpdateTransaction(int id, Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.UpdateProspectBuyerTransactionRequest request)
            {
                var arguments = new object[] { id, request };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("UpdateTransaction", new[] { typeof(int), typeof(Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.UpdateProspectBuyerTransactionRequest) })(Client, arguments);
            }

            /// <summary>
            /// The result wraps an int inside BaseResponse, as the cast shows. What that int holds
            /// is decided by the builder's function and the server, not by this body.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> global::Valratra.Meldavo.SharedModel.Services.ProspectBuyers.V1.IProspectBuyersService.SaveDocument(int id, Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.CreateProspectBuyerDocumentRequest request)
            {
                var arguments = new object[] { id, request };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("SaveDocument", new[] { typeof(int), typeof(Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.CreateProspectBuyerDocumentRequest) })(Client, arguments);
            }

            /// <summary>
            /// Takes a request object alongside the id, so the list call can carry its own options.
            /// The request type in the Type array must match the interface exactly for the lookup
            /// to find this method.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerDocument>> global::Valratra.Meldavo.SharedModel.Services.ProspectBuyers.V1.IProspectBuyersService.GetDocuments(int id, Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.ListProspectBuyerDocumentsRequest request)
            {
                var arguments = new object[] { id, request };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerDocument>>)requestBuilder.BuildRestResultFuncForMethod("GetDocuments", new[] { typeof(int), typeof(Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.ListProspectBuyerDocumentsRequest) })(Client, arguments);
            }

            /// <summary>
            /// Two ints again, so order matters. GetDocument(3, 12) packs {3, 12}, giving id 3 and
            /// docId 12 in that order.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerDocumentDetail>> global::Valratra.Meldavo.SharedModel.Services.ProspectBuyers.V1.IProspectBuyersService.GetDocument(int id, int docId)
            {
                var arguments = new object[] { id, docId };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerDocumentDetail>>)requestBuilder.BuildRestResultFuncForMethod("GetDocument", new[] { typeof(int), typeof(int) })(Client, arguments);
            }

            /// <summary>
            /// Same arguments and Type array as GetDocument. The "DeleteDocument" key and the
            /// payload-free BaseResponse cast are the only differences.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.ProspectBuyers.V1.IProspectBuyersService.DeleteDocument(int id, int docId)
            {
                var arguments = new object[] { id, docId };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("DeleteDocument", new[] { typeof(int), typeof(int) })(Client, arguments);
            }

            /// <summary>
            /// Takes no parameters and returns a list of reference statuses.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.ReferenceData.ProspectStatus>> global::Valratra.Meldavo.SharedModel.Services.ProspectBuyers.V1.IProspectBuyersService.BuyersStatus()
            {
                // An empty array is still passed, so the function receives a zero-length argument
                // list rather than null.
                var arguments = new object[] {  };
                // The Type array is written as new Type[] { } because C# cannot infer an element
                // type from an empty new[] { }. The empty list selects the parameterless
                // signature.
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.ReferenceData.ProspectStatus>>)requestBuilder.BuildRestResultFuncForMethod("BuyersStatus", new Type[] {  })(Client, arguments);
            }

            /// <summary>
            /// The only argument is the request, so the arrays hold one entry each and the lookup
            /// depends on that request type alone.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Scraper.ScrapeerResult>> global::Valratra.Meldavo.SharedModel.Services.ProspectBuyers.V1.IProspectBuyersService.ScrapLink(Valratra.Meldavo.SharedModel.Operations.Scraper.ScraperRequest request)
            {
                var arguments = new object[] { request };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Models.Scraper.ScrapeerResult>>)requestBuilder.BuildRestResultFuncForMethod("ScrapLink", new[] { typeof(Valratra.Meldavo.SharedModel.Operations.Scraper.ScraperRequest) })(Client, arguments);
            }

            /// <summary>
            /// Unlike its neighbours, the result is a bare string rather than a response wrapper,
            /// so the cast is to Task&lt;string&gt;. How the reply becomes a string is left to the
            /// builder's function.
            /// </summary>
            Task<string> global::Valratra.Meldavo.SharedModel.Services.ProspectBuyers.V1.IProspectBuyersService.Calendar(Valratra.Meldavo.SharedModel.Operations.Calendar.GenerateCalendarRequest request)
            {
                var arguments = new object[] { request };
                return (Task<string>)requestBuilder.BuildRestResultFuncForMethod("Calendar", new[] { typeof(Valratra.Meldavo.SharedModel.Operations.Calendar.GenerateCalendarRequest) })(Client, arguments);
            }

            /// <summary>
            /// Returns the same contact list type as ListContacts, but is keyed by a search request
            /// instead of an id, so the two resolve to different builder functions.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerContact>> global::Valratra.Meldavo.SharedModel.Services.ProspectBuyers.V1.IProspectBuyersService.ContactSearch(Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.SearchProspectBuyerContactRequest request)
            {
                var arguments = new object[] { request };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.ProspectBuyers.ProspectBuyerContact>>)requestBuilder.BuildRestResultFuncForMethod("ContactSearch", new[] { typeof(Valratra.Meldavo.SharedModel.Operations.ProspectBuyer.SearchProspectBuyerContactRequest) })(Client, arguments);
            }

            /// <summary>
            /// Only the parameter's type enters the lookup, never its name, so prospectBuyerId is
            /// matched as a plain int like id elsewhere.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.ProspectBuyers.V1.IProspectBuyersService.ForceMatching(int prospectBuyerId)
            {
                var arguments = new object[] { prospectBuyerId };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("ForceMatching", new[] { typeof(int) })(Client, arguments);
            }
        }

        /// <summary>
        /// These attributes exclude the class from code coverage, make the debugger step over it as
        /// non-user code, and hide it from editor completion. They do not change how requests are
        /// made.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [Preserve]
        [Obfuscation(Exclude = true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        class ValratraMeldavoSharedModelServicesProspectPropertyV2IProspectPropertyService
            : Valratra.Meldavo.SharedModel.Services.ProspectProperty.V2.IProspectPropertyService
        {
            /// <summary>
            /// Set once in the constructor and never reassigned, so every call on an instance goes
            /// through this same HttpClient with whatever configuration the caller gave it.
            /// </summary>
            public System.Net.Http.HttpClient Client { get; }
            
            /// <summary>
            /// Readonly, so the builder cannot be swapped after construction. Every method depends
            /// on it to resolve its behaviour.
            /// </summary>
            readonly IRequestBuilder requestBuilder;
            
            /// <summary>
            /// Stores both arguments without checks. A null requestBuilder is accepted here and
            /// fails with NullReferenceException only when the first method runs.
            /// </summary>
            public ValratraMeldavoSharedModelServicesProspectPropertyV2IProspectPropertyService(System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }
            
            /// <summary>
            /// These public methods serve callers holding the concrete class, while the explicit
            /// implementations below serve calls through the interface. Both sets pass the same
            /// names and types, reach the same builder functions, and must be kept identical.
            /// </summary>
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> GetAll()
            {
                var arguments = new object[] {  };
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("GetAll", new Type[] {  })(Client, arguments);
            }
            /// <summary>
            /// Passes the int id and expects a response wrapping a single property model.
            /// </summary>
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Operations.ProspectProperty.ProspectPropertyModel>> GetById(int id)
            {
                var arguments = new object[] { id };
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Operations.ProspectProperty.ProspectPropertyModel>>)requestBuilder.BuildRestResultFuncForMethod("GetById", new[] { typeof(int) })(Client, arguments);
            }
            /// <summary>
            /// Create and Update take the same model and return the same BaseResponse&lt;int&gt;,
            /// so the name string is the only thing sending them to different builder functions.
            /// </summary>
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> Create(Valratra.Meldavo.SharedModel.Operations.ProspectProperty.ProspectPropertyModel request)
            {
                var arguments = new object[] { request };
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("Create", new[] { typeof(Valratra.Meldavo.SharedModel.Operations.ProspectProperty.ProspectPropertyModel) })(Client, arguments);
            }
            /// <summary>
            /// Same arrays as Create. Changing this "Update" string to "Create" would still fit the
            /// Type array and silently route updates to the create function.
            /// </summary>
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> Update(Valratra.Meldavo.SharedModel.Operations.ProspectProperty.ProspectPropertyModel request)
            {
                var arguments = new object[] { request };
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("Update", new[] { typeof(Valratra.Meldavo.SharedModel.Operations.ProspectProperty.ProspectPropertyModel) })(Client, arguments);
            }
            /// <summary>
            /// Int-keyed call returning a payload-free BaseResponse.
            /// </summary>
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> Delete(int id)
            {
                var arguments = new object[] { id };
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("Delete", new[] { typeof(int) })(Client, arguments);
            }
            
            /// <summary>
            /// Reached only through an IProspectPropertyService reference. Its body duplicates the
            /// public GetAll above.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.ProspectProperty.V2.IProspectPropertyService.GetAll()
            {
                var arguments = new object[] {  };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("GetAll", new Type[] {  })(Client, arguments);
            }

            /// <summary>
            /// Interface-side twin of the public GetById. The name, Type array and cast must stay
            /// in step with it.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Operations.ProspectProperty.ProspectPropertyModel>> global::Valratra.Meldavo.SharedModel.Services.ProspectProperty.V2.IProspectPropertyService.GetById(int id)
            {
                var arguments = new object[] { id };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Operations.ProspectProperty.ProspectPropertyModel>>)requestBuilder.BuildRestResultFuncForMethod("GetById", new[] { typeof(int) })(Client, arguments);
            }

            /// <summary>
            /// Interface-side Create. A call through the interface lands here, not on the public
            /// method, yet resolves the same "Create" function.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> global::Valratra.Meldavo.SharedModel.Services.ProspectProperty.V2.IProspectPropertyService.Create(Valratra.Meldavo.SharedModel.Operations.ProspectProperty.ProspectPropertyModel request)
            {
                var arguments = new object[] { request };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("Create", new[] { typeof(Valratra.Meldavo.SharedModel.Operations.ProspectProperty.ProspectPropertyModel) })(Client, arguments);
            }

            /// <summary>
            /// Interface-side Update, with the same name-only distinction from Create as the public
            /// pair.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> global::Valratra.Meldavo.SharedModel.Services.ProspectProperty.V2.IProspectPropertyService.Update(Valratra.Meldavo.SharedModel.Operations.ProspectProperty.ProspectPropertyModel request)
            {
                var arguments = new object[] { request };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("Update", new[] { typeof(Valratra.Meldavo.SharedModel.Operations.ProspectProperty.ProspectPropertyModel) })(Client, arguments);
            }

            /// <summary>
            /// Interface-side Delete, matching the public version line for line.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.ProspectProperty.V2.IProspectPropertyService.Delete(int id)
            {
                var arguments = new object[] { id };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("Delete", new[] { typeof(int) })(Client, arguments);
            }
        }

        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [Preserve]
        [Obfuscation(Exclude = true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        partial class ValratraMeldavoSharedModelServicesProspectsV2IProspectsService
            : Valratra.Meldavo.SharedModel.Services.Prospects.V2.IProspectsService
        {
            /// <summary>
            /// Fixed at construction. Every request made by this instance runs through this
            /// HttpClient.
            /// </summary>
            public System.Net.Http.HttpClient Client { get; }
            
            readonly IRequestBuilder requestBuilder;
            
            /// <summary>
            /// Same unchecked construction as the other classes: both references are stored as
            /// given.
            /// </summary>
            public ValratraMeldavoSharedModelServicesProspectsV2IProspectsService(System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }
            
            /// <summary>
            /// Search sends only a request object and expects a list of prospects. Any filtering
            /// carried in that request is interpreted by the builder's function.
            /// </summary>
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Prospects.Prospect>> Search(Valratra.Meldavo.SharedModel.Operations.Prospect.SearchProspectsRequest request)
            {
                var arguments = new object[] { request };
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseListResponse<Valratra.Meldavo.SharedModel.Models.Prospects.Prospect>>)requestBuilder.BuildRestResultFuncForMethod("Search", new[] { typeof(Valratra.Meldavo.SharedModel.Operations.Prospect.SearchProspectsRequest) })(Client, arguments);
            }
            /// <summary>
            /// The key is the literal "Create2", so it must equal the interface member's name
            /// exactly, digit included. Otherwise the builder is asked for a method that does not
            /// match.
            /// </summary>
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> Create2(Valratra.Meldavo.SharedModel.Operations.Prospect.ProspectModel request)
            {
                var arguments = new object[] { request };
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("Create2", new[] { typeof(Valratra.Meldavo.SharedModel.Operations.Prospect.ProspectModel) })(Client, arguments);
            }
        }

        /// <summary>
        /// Carries the same coverage, debugger and editor attributes as the property class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [Preserve]
        [Obfuscation(Exclude = true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        class ValratraMeldavoSharedModelServicesProspectContractV2IProspectContractService
            : Valratra.Meldavo.SharedModel.Services.ProspectContract.V2.IProspectContractService
        {
            /// <summary>
            /// Like the other classes, this holds the one HttpClient used for every call on the
            /// instance.
            /// </summary>
            public System.Net.Http.HttpClient Client { get; }
            
            readonly IRequestBuilder requestBuilder;
            
            /// <summary>
            /// Stores both references without validation. Null handling is deferred to the first
            /// method call.
            /// </summary>
            public ValratraMeldavoSharedModelServicesProspectContractV2IProspectContractService(System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }
            /// <summary>
            /// The public contract methods mirror the interface ones below. Both sets use the same
            /// keys, so either path reaches the same function.
            /// </summary>
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> GetAll()
            {
                var arguments = new object[] {  };
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("GetAll", new Type[] {  })(Client, arguments);
            }
            /// <summary>
            /// Int lookup returning a response wrapping one contract model.
            /// </summary>
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Operations.ProspectContract.ProspectContractModel>> GetById(int id)
            {
                var arguments = new object[] { id };
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Operations.ProspectContract.ProspectContractModel>>)requestBuilder.BuildRestResultFuncForMethod("GetById", new[] { typeof(int) })(Client, arguments);
            }
            /// <summary>
            /// As in the property class, Create and Update differ only by their name string, since
            /// their parameter and result types are the same.
            /// </summary>
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> Create(Valratra.Meldavo.SharedModel.Operations.ProspectContract.ProspectContractModel request)
            {
                var arguments = new object[] { request };
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("Create", new[] { typeof(Valratra.Meldavo.SharedModel.Operations.ProspectContract.ProspectContractModel) })(Client, arguments);
            }
            /// <summary>
            /// Keyed "Update" with the contract model type. The result is BaseResponse&lt;int&gt;,
            /// like Create.
            /// </summary>
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> Update(Valratra.Meldavo.SharedModel.Operations.ProspectContract.ProspectContractModel request)
            {
                var arguments = new object[] { request };
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("Update", new[] { typeof(Valratra.Meldavo.SharedModel.Operations.ProspectContract.ProspectContractModel) })(Client, arguments);
            }
            /// <summary>
            /// Int-keyed delete with a payload-free BaseResponse result.
            /// </summary>
            public System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> Delete(int id)
            {
                var arguments = new object[] { id };
                return (System.Threading.Tasks.Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("Delete", new[] { typeof(int) })(Client, arguments);
            }
            
            /// <summary>
            /// Used when the caller holds an IProspectContractService. Its body must stay equal to
            /// the public GetAll above.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.ProspectContract.V2.IProspectContractService.GetAll()
            {
                var arguments = new object[] {  };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("GetAll", new Type[] {  })(Client, arguments);
            }
            /// <summary>
            /// Interface-side GetById, using the same name, int Type array and cast as the public
            /// method.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Operations.ProspectContract.ProspectContractModel>> global::Valratra.Meldavo.SharedModel.Services.ProspectContract.V2.IProspectContractService.GetById(int id)
            {
                var arguments = new object[] { id };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<Valratra.Meldavo.SharedModel.Operations.ProspectContract.ProspectContractModel>>)requestBuilder.BuildRestResultFuncForMethod("GetById", new[] { typeof(int) })(Client, arguments);
            }
            /// <summary>
            /// Interface-side Create. Any change to the contract model type must be made here and
            /// in the public Create together.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> global::Valratra.Meldavo.SharedModel.Services.ProspectContract.V2.IProspectContractService.Create(Valratra.Meldavo.SharedModel.Operations.ProspectContract.ProspectContractModel request)
            {
                var arguments = new object[] { request };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("Create", new[] { typeof(Valratra.Meldavo.SharedModel.Operations.ProspectContract.ProspectContractModel) })(Client, arguments);
            }
            /// <summary>
            /// Interface-side Update, matching the public version's key and types.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> global::Valratra.Meldavo.SharedModel.Services.ProspectContract.V2.IProspectContractService.Update(Valratra.Meldavo.SharedModel.Operations.ProspectContract.ProspectContractModel request)
            {
                var arguments = new object[] { request };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("Update", new[] { typeof(Valratra.Meldavo.SharedModel.Operations.ProspectContract.ProspectContractModel) })(Client, arguments);
            }
            /// <summary>
            /// Interface-side Delete, the last duplicate pair. Like the others, it must change
            /// together with its public twin.
            /// </summary>
            Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.ProspectContract.V2.IProspectContractService.Delete(int id)
            {
                var arguments = new object[] { id };
                return (Task<Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("Delete", new[] { typeof(int) })(Client, arguments);
            }
        }
    }
}
