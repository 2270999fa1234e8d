/*
 * Declares the Refit client contract for listing search. It covers search and detail lookups,
 * reference data, a per-user favorites list keyed by prospect id, and business and address
 * lookups. Two POST actions each return an int-to-string dictionary. The route templates and
 * parameter attributes decide where each argument travels, so renaming a parameter or a
 * placeholder changes the request that is sent.
 */
using Valratra.Meldavo.SharedModel.Models.Listing;
using Valratra.Meldavo.SharedModel.Models.Mls;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.AddressLocation;
using Valratra.Meldavo.SharedModel.Operations.BusinessSearch;
using Valratra.Meldavo.SharedModel.Operations.Listing;
using Valratra.Meldavo.SharedModel.Operations.Mls;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.Mls.V1
{
    public interface IMlsService
    {
        /// <summary>
        /// Refit flattens the request object into query parameters, since this is a GET.
        /// </summary>
        [Get("/Mls/v1/Mls/Search")]
        Task<BaseListResponse<MlsList>> Search(ListMlsRequest request);

        [Get("/Mls/v1/Mls/Detail")]
        Task<BaseResponse<ListingDetail>> Detail(ListingDetailRequest request);

        [Get("/Mls/v1/Mls/ReferenceData")]
        Task<BaseResponse<MlsReferenceDataResult>> ReferenceData();

        [Get("/Mls/v1/Mls/GetFavorites")]
        Task<BaseListResponse<MlsList>> GetFavorites();

        [Post("/Mls/v1/Mls/AddFavorite/{prospectId}")]
        Task<BaseResponse<bool>> AddFavorite(int prospectId);
        
        [Delete("/Mls/v1/Mls/DeleteFavorite/{prospectId}")]
        Task<BaseResponse<bool>> DeleteFavorite(int prospectId);
        
        [Get("/Mls/v1/Mls/BusinessSearch")]
        Task<BaseResponse<List<BusinessSearchResult>>> BusinessSearch([Query] string searchText, [Query] string propertyType);
        
        [Get("/Mls/v1/Mls/AddressSearch")]
        Task<BaseResponse<List<AddressSearchResult>>> AddressSearch([Query] string searchText, [Query] int? levelNum);

        /// <summary>
        /// With [Body], Refit serializes the request into the POST body instead of the URL.
        /// </summary>
        [Post("/Mls/v1/Mls/AssociateBusiness")]
        Task<BaseResponse<Dictionary<int, string>>> AssociateBusiness([Body] MlsAssociateBusinessRequest request);

        [Post("/Mls/v1/Mls/SendToClient")]
        Task<BaseResponse<Dictionary<int, string>>> SendToClient([Body] MlsSendToClientRequest request);
    }
}
