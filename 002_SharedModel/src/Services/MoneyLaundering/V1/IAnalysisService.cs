/*
 * Refit client for money-laundering analysis endpoints, each call keyed by an int AnalysisId.
 * Calls cover the analysis itself (detail, update, submit, result download) and its properties
 * (list, add, update), persons (list, lookup, add, update, delete) and companies (list, lookup,
 * add, update). Every method adds the authorization header to the interface-level subscription
 * header. Simple int parameters that are not in the route go into the query string whether or not
 * they carry [Query].
 */
using Valratra.Meldavo.SharedModel.Models.MoneyLaundering;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.MoneyLaundering;
using Valratra.Meldavo.SharedModel.Services.Common;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.MoneyLaundering.V1;

[Headers(IHttpService.SubscriptionKey)]
public interface IAnalysisService : IHttpService
{
    /// <summary>
    /// A POST whose only input is the id, sent as a query value rather than in a body.
    /// </summary>
    [Headers(IHttpService.AuthorizationHeader)]
    [Post("/MoneyLaundering/Analysis/DetailById")]
    Task<BaseResponse<DetailModel>> DetailById([Query] int AnalysisId);
        
    /// <summary>
    /// The id travels in the query string beside the DetailModel.
    /// </summary>
    [Headers(IHttpService.AuthorizationHeader)]
    [Post("/MoneyLaundering/Analysis/Update")]
    Task<BaseResponse> Update([Query] int AnalysisId, DetailModel request);
        
    /// <summary>
    /// Seller and buyer creation differ only by route; each takes an Id and returns an int inside
    /// the wrapper.
    /// </summary>
    [Headers(IHttpService.AuthorizationHeader)]
    [Post("/MoneyLaundering/Analysis/CreateByProspectSellerId")]
    Task<BaseResponse<int>> CreateByProspectSellerId(int Id);

    [Headers(IHttpService.AuthorizationHeader)]
    [Post("/MoneyLaundering/Analysis/CreateByProspectBuyerId")]
    Task<BaseResponse<int>> CreateByProspectBuyerId(int Id);

    [Headers(IHttpService.AuthorizationHeader)]
    [Post("/MoneyLaundering/Analysis/Submit")]
    Task<BaseResponse> Submit([Query] int AnalysisId, SubmitRequest request);

    /// <summary>
    /// File content arrives as a byte array inside the response wrapper, not as a stream.
    /// </summary>
    [Headers(IHttpService.AuthorizationHeader)]
    [Get("/MoneyLaundering/Analysis/DownloadResult")]
    Task<BaseResponse<byte[]>> DownloadResult(int AnalysisId);

    /// <summary>
    /// Returns a single PropertyModel, not a list wrapper like PersonList and CompanyList.
    /// </summary>
    [Headers(IHttpService.AuthorizationHeader)]
    [Get("/MoneyLaundering/Analysis/PropertyList")]
    Task<BaseResponse<PropertyModel>> PropertyList(int AnalysisId);

    [Headers(IHttpService.AuthorizationHeader)]
    [Post("/MoneyLaundering/Analysis/PropertyAdd")]
    Task<BaseResponse> PropertyAdd(int AnalysisId, PropertyModel request);

    [Headers(IHttpService.AuthorizationHeader)]
    [Post("/MoneyLaundering/Analysis/PropertyUpdate")]
    Task<BaseResponse> PropertyUpdate(int AnalysisId, PropertyModel request);

    [Headers(IHttpService.AuthorizationHeader)]
    [Get("/MoneyLaundering/Analysis/PersonList")]
    Task<BaseListResponse<PersonModel>> PersonList(int AnalysisId);

    [Headers(IHttpService.AuthorizationHeader)]
    [Get("/MoneyLaundering/Analysis/PersonById")]
    Task<BaseResponse<PersonModel>> PersonById(int AnalysisId, int PersonId);

    [Headers(IHttpService.AuthorizationHeader)]
    [Post("/MoneyLaundering/Analysis/PersonAdd")]
    Task<BaseResponse> PersonAdd(int AnalysisId, PersonModel request);

    [Headers(IHttpService.AuthorizationHeader)]
    [Post("/MoneyLaundering/Analysis/PersonUpdate")]
    Task<BaseResponse> PersonUpdate(int AnalysisId, PersonModel request);

    /// <summary>
    /// Uses HTTP DELETE; both ids go into the query string.
    /// </summary>
    [Headers(IHttpService.AuthorizationHeader)]
    [Delete("/MoneyLaundering/Analysis/PersonDelete")]
    Task<BaseResponse> PersonDelete(int AnalysisId, [Query] int PersonId);

    [Headers(IHttpService.AuthorizationHeader)]
    [Get("/MoneyLaundering/Analysis/CompanyList")]
    Task<BaseListResponse<CompanyModel>> CompanyList(int AnalysisId);

    /// <summary>
    /// CompanyId carries [Query] while PersonById's PersonId does not; both end up as query values.
    /// </summary>
    [Headers(IHttpService.AuthorizationHeader)]
    [Get("/MoneyLaundering/Analysis/CompanyById")]
    Task<BaseResponse<CompanyModel>> CompanyById(int AnalysisId, [Query] int CompanyId);

    [Headers(IHttpService.AuthorizationHeader)]
    [Post("/MoneyLaundering/Analysis/CompanyAdd")]
    Task<BaseResponse> CompanyAdd(int AnalysisId, CompanyModel request);

    [Headers(IHttpService.AuthorizationHeader)]
    [Post("/MoneyLaundering/Analysis/CompanyUpdate")]
    Task<BaseResponse> CompanyUpdate(int AnalysisId, CompanyModel request);
}
