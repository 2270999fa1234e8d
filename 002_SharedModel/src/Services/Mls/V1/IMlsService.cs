/*
 * Refit client for MLS listing endpoints: search, detail, reference data, favorites, business and
 * address lookups, and associating or sending listings. Every method adds the authorization header
 * to the subscription header set on the interface.
 */
using Valratra.Meldavo.SharedModel.Models.Listing;
using Valratra.Meldavo.SharedModel.Models.Mls;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.AddressLocation;
using Valratra.Meldavo.SharedModel.Operations.BusinessSearch;
using Valratra.Meldavo.SharedModel.Operations.Listing;
using Valratra.Meldavo.SharedModel.Operations.Mls;
using Valratra.Meldavo.SharedModel.Services.Common;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.Mls.V1;

[Headers(IHttpService.SubscriptionKey)]
public interface IMlsService : IHttpService
{
    /// <summary>
    /// The whole ListMlsRequest filter, with its sort defaults, goes with this POST.
    /// </summary>
    [Headers(IHttpService.AuthorizationHeader)]
    [Post("/Mls/Mls/Search")]
    Task<BaseListResponse<MlsList>> Search(ListMlsRequest request);

    [Headers(IHttpService.AuthorizationHeader)]
    [Post("/Mls/Mls/Detail")]
    Task<BaseResponse<ListingDetail>> Detail(ListingDetailRequest request);

    [Headers(IHttpService.AuthorizationHeader)]
    [Get("/Mls/Mls/ReferenceData")]
    Task<BaseResponse<MlsReferenceDataResult>> ReferenceData();

    /// <summary>
    /// A POST that takes no arguments and returns the same MlsList rows as Search.
    /// </summary>
    [Headers(IHttpService.AuthorizationHeader)]
    [Post("/Mls/Mls/GetFavorites")]
    Task<BaseListResponse<MlsList>> GetFavorites();

    /// <summary>
    /// prospectId is sent as a query value even though this is a POST; DeleteFavorite below has the
    /// same shape.
    /// </summary>
    [Headers(IHttpService.AuthorizationHeader)]
    [Post("/Mls/Mls/AddFavorite")]
    Task<BaseResponse<bool>> AddFavorite([Query] int prospectId);

    [Headers(IHttpService.AuthorizationHeader)]
    [Post("/Mls/Mls/DeleteFavorite")]
    Task<BaseResponse<bool>> DeleteFavorite([Query] int prospectId);
    /// <summary>
    /// A GET, so searchText and propertyType go into the query string.
    /// </summary>
    [Headers(IHttpService.AuthorizationHeader)]
    [Get("/Mls/Mls/BusinessSearch")]
    Task<BaseResponse<List<BusinessSearchResult>>> BusinessSearch(string searchText, string? propertyType);
    [Headers(IHttpService.AuthorizationHeader)]
    [Get("/Mls/Mls/AddressSearch")]
    Task<BaseResponse<List<AddressSearchResult>>> AddressSearch(string searchText, int? levelNum);
    
    /// <summary>
    /// Both this and SendToClient return an int-to-string dictionary inside the response wrapper.
    /// </summary>
    [Headers(IHttpService.AuthorizationHeader)]
    [Post("/Mls/Mls/AssociateBusiness")]
    Task<BaseResponse<Dictionary<int, string>>> AssociateBusiness(MlsAssociateBusinessRequest request);
    
    [Headers(IHttpService.AuthorizationHeader)]
    [Post("/Mls/Mls/SendToClient")]
    Task<BaseResponse<Dictionary<int, string>>> SendToClient(MlsSendToClientRequest request);
}
