/*
 * Implements a Refit HTTP client for the money-laundering analysis service interface by handing
 * each call to Refit's request builder instead of building requests here. Each method boxes its
 * parameters into an object array in declaration order. It asks requestBuilder for the compiled
 * REST delegate that matches the interface method's name and parameter types, runs that delegate
 * with the shared Client and the arguments, and casts the returned object to the declared Task
 * type. Verb, route and body come from the Refit attributes on the interface, so request-shape
 * changes belong there. Several operations appear both as public methods and as explicit interface
 * implementations, with identical bodies.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Threading.Tasks;
using System.Net.Http.Headers;
using Microsoft.Extensions.DependencyInjection;
using Valratra.Meldavo.SharedModelRefitInternalGenerated;
#nullable enable
#pragma warning disable
namespace Refit.Implementation {
    static partial class Generated
    {
        partial class ValratraMeldavoSharedModelServicesMoneyLaunderingV1IAnalysisService
        : global::Valratra.Meldavo.SharedModel.Services.MoneyLaundering.V1.IAnalysisService
        {
            /// <summary>
            /// Public counterpart of the explicit CompanyDelete further down. A call on the
            /// concrete class binds here, and a call through an IAnalysisService reference binds to
            /// the explicit one. Both ask the builder for the same name and (int, int) signature,
            /// so they reach the same REST delegate.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> CompanyDelete(int AnalysisId,int CompanyId)
            {
                // Refit pairs array slots with interface parameters by position, so AnalysisId
                // must stay at index 0 and CompanyId at index 1. For example, CompanyDelete(5, 9)
                // yields {5, 9} as boxed ints.
                var arguments = new object[] { AnalysisId,CompanyId, };
                // BuildRestResultFuncForMethod finds the interface method named CompanyDelete
                // whose parameter types equal this Type array and returns the delegate typed as
                // object. The inner cast makes it callable, invoking it sends the request through
                // Client, and the outer cast recovers the declared Task. A name or type list that
                // disagrees with the interface is only caught when this lookup runs, not at
                // compile time.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("CompanyDelete",new Type[] { typeof(int), typeof(int), }))(Client, arguments);
            }
            /// <summary>
            /// Parameterless call whose result is a list wrapper of StatementModel items rather
            /// than a single item.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.StatementModel>> StatementListByAgency()
            {
                // An empty array is still built because the delegate takes the argument array as
                // its second input on every call, whatever the parameter count.
                var arguments = new object[] {  };
                // The empty Type array is what selects the no-argument StatementListByAgency
                // instead of the one-int StatementListById. Any filtering of the statements is
                // decided by the declared route and the server, not by this method.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.StatementModel>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("StatementListByAgency",new Type[] {  }))(Client, arguments);
            }
            /// <summary>
            /// Returns StatementModel items for one analysis. AnalysisId is the only value the
            /// request builder can place into the request.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.StatementModel>> StatementListById(int AnalysisId)
            {
                // Single-slot array: a call with 42 yields {42}, matched to the lone int in the
                // Type list.
                var arguments = new object[] { AnalysisId, };
                // Because the Type array holds only typeof(int), this binds to StatementListById
                // even though StatementListByAgency returns the same list type.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.StatementModel>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("StatementListById",new Type[] { typeof(int), }))(Client, arguments);
            }
            /// <summary>
            /// Parameterless lookup that wraps ProductModel items in BaseListResponse.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.ProductModel>> Products()
            {
                var arguments = new object[] {  };
                // The outer cast works only because Refit builds the delegate's result from the
                // interface method's return type, which this signature repeats exactly.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.ProductModel>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Products",new Type[] {  }))(Client, arguments);
            }
            /// <summary>
            /// Sends an InvoiceRequest under one analysis; the reply carries an int inside
            /// BaseResponse.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> CreateInvoice(int AnalysisId,global::Valratra.Meldavo.SharedModel.Operations.MoneyLaundering.InvoiceRequest request)
            {
                // AnalysisId goes first and request second, so each value lines up with its
                // interface parameter and that parameter's Refit attributes.
                var arguments = new object[] { AnalysisId,request, };
                // The two-entry Type list (int, InvoiceRequest) pins down the exact interface
                // method. The request object is placed in the array as given, and Refit decides
                // how it is serialized.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("CreateInvoice",new Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.MoneyLaundering.InvoiceRequest), }))(Client, arguments);
            }
            /// <summary>
            /// Parameterless call returning ProfessionModel items in a list wrapper.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.ProfessionModel>> Professions()
            {
                var arguments = new object[] {  };
                // The name string "Professions" must match the interface method name exactly,
                // since the builder looks it up by that text plus the empty type list.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.ProfessionModel>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Professions",new Type[] {  }))(Client, arguments);
            }
            /// <summary>
            /// Parameterless call returning ActivityModel items in a list wrapper.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.ActivityModel>> Activities()
            {
                var arguments = new object[] {  };
                // This follows the same lookup, invoke and cast sequence as the other
                // parameterless list calls; only the name string and the element type differ.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.ActivityModel>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Activities",new Type[] {  }))(Client, arguments);
            }
            /// <summary>
            /// Parameterless call returning TransactionMoneyLaunderingAnalysisListDto items.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.TransactionMoneyLaunderingAnalysisListDto>> TransactionMoneyLaunderingAnalysisList()
            {
                var arguments = new object[] {  };
                // No paging or filter values are sent from here, because the argument array is
                // empty; the route declared on the interface fully decides what is returned.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.TransactionMoneyLaunderingAnalysisListDto>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("TransactionMoneyLaunderingAnalysisList",new Type[] {  }))(Client, arguments);
            }
            /// <summary>
            /// Parameterless call whose result is a list of
            /// TransactionMoneyLaunderingAnalysisInvoiceToProductStatementDto items.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.TransactionMoneyLaunderingAnalysisInvoiceToProductStatementDto>> ProcessInvoiceToProductStatement()
            {
                var arguments = new object[] {  };
                // Although the name reads like an action, the method passes no input at all; the
                // only thing that varies per call is the Client the delegate runs on.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.TransactionMoneyLaunderingAnalysisInvoiceToProductStatementDto>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("ProcessInvoiceToProductStatement",new Type[] {  }))(Client, arguments);
            }
            /// <summary>
            /// Takes one int id and returns BaseResponse&lt;bool&gt;; the bool comes straight from
            /// the deserialized response.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>> TransactionMoneyLaunderingAnalysisReset(int id)
            {
                // The parameter is named id here rather than AnalysisId. Refit matches it to the
                // interface parameter by position, so the local name does not affect the lookup.
                var arguments = new object[] { id, };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("TransactionMoneyLaunderingAnalysisReset",new Type[] { typeof(int), }))(Client, arguments);
            }
            /// <summary>
            /// Same signature shape as TransactionMoneyLaunderingAnalysisReset (one int, bool
            /// result), so only the method name string separates the two in the builder lookup.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>> TransactionMoneyLaunderingAnalysisUpdateStatusToProcessing(int id)
            {
                var arguments = new object[] { id, };
                // Passing the wrong name string here would silently call the Reset endpoint
                // instead, because both share the (int) type list.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("TransactionMoneyLaunderingAnalysisUpdateStatusToProcessing",new Type[] { typeof(int), }))(Client, arguments);
            }
            /// <summary>
            /// Sends an evaluation input model for one id and returns BaseResponse&lt;bool&gt;.
            /// </summary>
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>> TransactionMoneyLaunderingAnalysisEvaluate(int id,global::Valratra.Meldavo.SharedModel.Operations.MoneyLaundering.TransactionMoneyLaunderingAnalysisEvaluateInputModel request)
            {
                // id must precede request so the boxed int and the
                // TransactionMoneyLaunderingAnalysisEvaluateInputModel land on their matching
                // interface parameters.
                var arguments = new object[] { id,request, };
                // The two-type list (int, TransactionMoneyLaunderingAnalysisEvaluateInputModel)
                // selects this method. Its result is cast to the bool response the interface
                // declares.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("TransactionMoneyLaunderingAnalysisEvaluate",new Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.MoneyLaundering.TransactionMoneyLaunderingAnalysisEvaluateInputModel), }))(Client, arguments);
            }
            /// <summary>
            /// Explicit interface implementation, callable only through an IAnalysisService
            /// reference and not on the class type; it returns a single DetailModel in
            /// BaseResponse.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.DetailModel>> global::Valratra.Meldavo.SharedModel.Services.MoneyLaundering.V1.IAnalysisService.DetailById(int AnalysisId)
            {
                var arguments = new object[] { AnalysisId, };
                // The explicit form changes only how C# binds the call; the lookup by name and
                // (int) is the same as in the public methods.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.DetailModel>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("DetailById",new Type[] { typeof(int), }))(Client, arguments);
            }

            /// <summary>
            /// Sends a DetailModel for AnalysisId and receives the non-generic BaseResponse, which
            /// carries no typed payload.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.MoneyLaundering.V1.IAnalysisService.Update(int AnalysisId,global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.DetailModel request)
            {
                var arguments = new object[] { AnalysisId,request, };
                // The (int, DetailModel) type list is what ties this to Update; the DetailModel
                // type is shared with DetailById, but the parameter counts differ, so the lookups
                // cannot collide.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Update",new Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.DetailModel), }))(Client, arguments);
            }

            /// <summary>
            /// Takes one int and returns BaseResponse&lt;int&gt;; the parameter is named Id,
            /// matched by position like the others.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> global::Valratra.Meldavo.SharedModel.Services.MoneyLaundering.V1.IAnalysisService.CreateByProspectSellerId(int Id)
            {
                var arguments = new object[] { Id, };
                // Only the name string separates this from CreateByProspectBuyerId, since both use
                // a single int and the same result type.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("CreateByProspectSellerId",new Type[] { typeof(int), }))(Client, arguments);
            }

            /// <summary>
            /// Mirror of CreateByProspectSellerId with an identical signature; the name
            /// "CreateByProspectBuyerId" alone routes it to its own interface method.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> global::Valratra.Meldavo.SharedModel.Services.MoneyLaundering.V1.IAnalysisService.CreateByProspectBuyerId(int Id)
            {
                var arguments = new object[] { Id, };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("CreateByProspectBuyerId",new Type[] { typeof(int), }))(Client, arguments);
            }

            /// <summary>
            /// Posts a SubmitRequest for AnalysisId and receives a payload-free BaseResponse.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.MoneyLaundering.V1.IAnalysisService.Submit(int AnalysisId,global::Valratra.Meldavo.SharedModel.Operations.MoneyLaundering.SubmitRequest request)
            {
                var arguments = new object[] { AnalysisId,request, };
                // The (int, SubmitRequest) type list keeps this lookup distinct from Update, which
                // also takes an int and an object but a DetailModel.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Submit",new Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.MoneyLaundering.SubmitRequest), }))(Client, arguments);
            }

            /// <summary>
            /// The result is a byte array inside BaseResponse, so the whole content is held in the
            /// response object once the task completes.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<byte[]>> global::Valratra.Meldavo.SharedModel.Services.MoneyLaundering.V1.IAnalysisService.DownloadResult(int AnalysisId)
            {
                var arguments = new object[] { AnalysisId, };
                // Same single-int lookup as DetailById; the byte[] payload type exists only in the
                // cast and the interface declaration, not in the argument list.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<byte[]>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("DownloadResult",new Type[] { typeof(int), }))(Client, arguments);
            }

            /// <summary>
            /// Despite the List name, the declared result is a single PropertyModel in
            /// BaseResponse, not a BaseListResponse.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.PropertyModel>> global::Valratra.Meldavo.SharedModel.Services.MoneyLaundering.V1.IAnalysisService.PropertyList(int AnalysisId)
            {
                var arguments = new object[] { AnalysisId, };
                // The cast target must match that single-item wrapper exactly; it is not
                // interchangeable with the list wrapper used by PersonList.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.PropertyModel>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("PropertyList",new Type[] { typeof(int), }))(Client, arguments);
            }

            /// <summary>
            /// Sends a PropertyModel for AnalysisId and receives a payload-free BaseResponse.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.MoneyLaundering.V1.IAnalysisService.PropertyAdd(int AnalysisId,global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.PropertyModel request)
            {
                var arguments = new object[] { AnalysisId,request, };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("PropertyAdd",new Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.PropertyModel), }))(Client, arguments);
            }

            /// <summary>
            /// Same (int, PropertyModel) signature as PropertyAdd; the name string is the only
            /// thing that tells them apart in the lookup.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.MoneyLaundering.V1.IAnalysisService.PropertyUpdate(int AnalysisId,global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.PropertyModel request)
            {
                var arguments = new object[] { AnalysisId,request, };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("PropertyUpdate",new Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.PropertyModel), }))(Client, arguments);
            }

            /// <summary>
            /// Returns PersonModel items for one analysis in a list wrapper.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.PersonModel>> global::Valratra.Meldavo.SharedModel.Services.MoneyLaundering.V1.IAnalysisService.PersonList(int AnalysisId)
            {
                var arguments = new object[] { AnalysisId, };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.PersonModel>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("PersonList",new Type[] { typeof(int), }))(Client, arguments);
            }

            /// <summary>
            /// Fetches one person; a call with (3, 17) yields the array {3, 17}, with AnalysisId
            /// first.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.PersonModel>> global::Valratra.Meldavo.SharedModel.Services.MoneyLaundering.V1.IAnalysisService.PersonById(int AnalysisId,int PersonId)
            {
                var arguments = new object[] { AnalysisId,PersonId, };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.PersonModel>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("PersonById",new Type[] { typeof(int), typeof(int), }))(Client, arguments);
            }

            /// <summary>
            /// Sends a PersonModel for AnalysisId; its (int, PersonModel) signature is shared with
            /// PersonUpdate.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.MoneyLaundering.V1.IAnalysisService.PersonAdd(int AnalysisId,global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.PersonModel request)
            {
                var arguments = new object[] { AnalysisId,request, };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("PersonAdd",new Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.PersonModel), }))(Client, arguments);
            }

            /// <summary>
            /// Distinguished from PersonAdd only by the name passed to the builder.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.MoneyLaundering.V1.IAnalysisService.PersonUpdate(int AnalysisId,global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.PersonModel request)
            {
                var arguments = new object[] { AnalysisId,request, };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("PersonUpdate",new Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.PersonModel), }))(Client, arguments);
            }

            /// <summary>
            /// Uses the same (int, int) shape as PersonById and CompanyDelete but returns the
            /// non-generic BaseResponse, so the name string is what selects it.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.MoneyLaundering.V1.IAnalysisService.PersonDelete(int AnalysisId,int PersonId)
            {
                var arguments = new object[] { AnalysisId,PersonId, };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("PersonDelete",new Type[] { typeof(int), typeof(int), }))(Client, arguments);
            }

            /// <summary>
            /// Returns CompanyModel items for one analysis in a list wrapper.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.CompanyModel>> global::Valratra.Meldavo.SharedModel.Services.MoneyLaundering.V1.IAnalysisService.CompanyList(int AnalysisId)
            {
                var arguments = new object[] { AnalysisId, };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.CompanyModel>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("CompanyList",new Type[] { typeof(int), }))(Client, arguments);
            }

            /// <summary>
            /// Fetches one company by AnalysisId and CompanyId, in that order.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.CompanyModel>> global::Valratra.Meldavo.SharedModel.Services.MoneyLaundering.V1.IAnalysisService.CompanyById(int AnalysisId,int CompanyId)
            {
                var arguments = new object[] { AnalysisId,CompanyId, };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.CompanyModel>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("CompanyById",new Type[] { typeof(int), typeof(int), }))(Client, arguments);
            }

            /// <summary>
            /// Sends a CompanyModel for AnalysisId and receives a payload-free BaseResponse.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.MoneyLaundering.V1.IAnalysisService.CompanyAdd(int AnalysisId,global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.CompanyModel request)
            {
                var arguments = new object[] { AnalysisId,request, };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("CompanyAdd",new Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.CompanyModel), }))(Client, arguments);
            }

            /// <summary>
            /// Same (int, CompanyModel) signature as CompanyAdd; only the name separates them.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.MoneyLaundering.V1.IAnalysisService.CompanyUpdate(int AnalysisId,global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.CompanyModel request)
            {
                var arguments = new object[] { AnalysisId,request, };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("CompanyUpdate",new Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.CompanyModel), }))(Client, arguments);
            }

            /// <summary>
            /// Explicit twin of the public CompanyDelete at the top of the class, with an identical
            /// body. Calls through IAnalysisService land here.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.MoneyLaundering.V1.IAnalysisService.CompanyDelete(int AnalysisId,int CompanyId)
            {
                var arguments = new object[] { AnalysisId,CompanyId, };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("CompanyDelete",new Type[] { typeof(int), typeof(int), }))(Client, arguments);
            }

            /// <summary>
            /// Explicit twin of the public StatementListByAgency; the body and lookup are
            /// identical.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.StatementModel>> global::Valratra.Meldavo.SharedModel.Services.MoneyLaundering.V1.IAnalysisService.StatementListByAgency()
            {
                var arguments = new object[] {  };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.StatementModel>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("StatementListByAgency",new Type[] {  }))(Client, arguments);
            }

            /// <summary>
            /// Explicit twin of the public StatementListById, binding the same (int) lookup.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.StatementModel>> global::Valratra.Meldavo.SharedModel.Services.MoneyLaundering.V1.IAnalysisService.StatementListById(int AnalysisId)
            {
                var arguments = new object[] { AnalysisId, };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.StatementModel>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("StatementListById",new Type[] { typeof(int), }))(Client, arguments);
            }

            /// <summary>
            /// Explicit twin of the public Products method.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.ProductModel>> global::Valratra.Meldavo.SharedModel.Services.MoneyLaundering.V1.IAnalysisService.Products()
            {
                var arguments = new object[] {  };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.ProductModel>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Products",new Type[] {  }))(Client, arguments);
            }

            /// <summary>
            /// Explicit twin of the public CreateInvoice; it must keep the same argument order,
            /// AnalysisId then request.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>> global::Valratra.Meldavo.SharedModel.Services.MoneyLaundering.V1.IAnalysisService.CreateInvoice(int AnalysisId,global::Valratra.Meldavo.SharedModel.Operations.MoneyLaundering.InvoiceRequest request)
            {
                var arguments = new object[] { AnalysisId,request, };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<int>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("CreateInvoice",new Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.MoneyLaundering.InvoiceRequest), }))(Client, arguments);
            }

            /// <summary>
            /// Explicit twin of the public Professions method.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.ProfessionModel>> global::Valratra.Meldavo.SharedModel.Services.MoneyLaundering.V1.IAnalysisService.Professions()
            {
                var arguments = new object[] {  };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.ProfessionModel>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Professions",new Type[] {  }))(Client, arguments);
            }

            /// <summary>
            /// Explicit twin of the public Activities method.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.ActivityModel>> global::Valratra.Meldavo.SharedModel.Services.MoneyLaundering.V1.IAnalysisService.Activities()
            {
                var arguments = new object[] {  };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.ActivityModel>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Activities",new Type[] {  }))(Client, arguments);
            }

            /// <summary>
            /// Explicit twin of the public TransactionMoneyLaunderingAnalysisList method.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.TransactionMoneyLaunderingAnalysisListDto>> global::Valratra.Meldavo.SharedModel.Services.MoneyLaundering.V1.IAnalysisService.TransactionMoneyLaunderingAnalysisList()
            {
                var arguments = new object[] {  };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.TransactionMoneyLaunderingAnalysisListDto>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("TransactionMoneyLaunderingAnalysisList",new Type[] {  }))(Client, arguments);
            }

            /// <summary>
            /// Explicit twin of the public ProcessInvoiceToProductStatement method.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.TransactionMoneyLaunderingAnalysisInvoiceToProductStatementDto>> global::Valratra.Meldavo.SharedModel.Services.MoneyLaundering.V1.IAnalysisService.ProcessInvoiceToProductStatement()
            {
                var arguments = new object[] {  };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.MoneyLaundering.TransactionMoneyLaunderingAnalysisInvoiceToProductStatementDto>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("ProcessInvoiceToProductStatement",new Type[] {  }))(Client, arguments);
            }

            /// <summary>
            /// Explicit twin of the public TransactionMoneyLaunderingAnalysisReset; calls through
            /// IAnalysisService use this body, while calls on the class use the public one.
            /// </summary>
            Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>> global::Valratra.Meldavo.SharedModel.Services.MoneyLaundering.V1.IAnalysisService.TransactionMoneyLaunderingAnalysisReset(int id)
            {
                var arguments = new object[] { id, };
                // Same (int) lookup and bool cast as the public Reset, so both routes send an
                // identical request through Client.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<bool>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("TransactionMoneyLaunderingAnalysisReset",new Type[] { typeof(int), }))(Client, arguments);
            }

        }

    }
}
#pragma warning restore
#nullable restore
