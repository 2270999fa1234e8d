/*
 * Declares the MLS HTTP API as a Refit interface, so every call is an HTTP request to a route
 * relative to the client's base address. Results come wrapped in the shared response types:
 * BaseListResponse for lists of MlsList, BaseResponse for single values. Callers can list or
 * search listings, open one listing's detail, load reference data, add or remove favorites, and
 * look up businesses or addresses by text.
 */
using Valratra.Meldavo.SharedModel.Models.Listing;
using Valratra.Meldavo.SharedModel.Models.Mls;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.AddressLocation;
using Valratra.Meldavo.SharedModel.Operations.BusinessSearch;
using Valratra.Meldavo.SharedModel.Operations.Listing;
using Refit;

namespace Valratra.Meldavo.CRM.Pages.Mls.V2.Models
{
    public interface IMlsTemporaryService
    {
        [Post("/Mls/v1/Mls/Search")]
        Task<BaseListResponse<MlsList>> Search([Body] ListMlsRequest request);

        /// <summary>
        /// With no Body attribute on a GET, Refit turns the request object's public properties into
        /// query string parameters.
        /// </summary>
        [Get("/Mls/v1/Mls/Detail")]
        Task<BaseResponse<ListingDetail>> Detail(ListingDetailRequest request);

        [Get("/Mls/v1/Mls/ReferenceData")]
        Task<BaseResponse<MlsReferenceDataResult>> ReferenceData();

        [Get("/Mls/v1/Mls/GetFavorites")]
        Task<BaseListResponse<MlsList>> GetFavorites();

        /// <summary>
        /// The JSON body is a list of IDs, even though the parameter name is singular.
        /// </summary>
        [Post("/Mls/v1/Mls/AddFavorite")]
        Task<BaseResponse<bool>> AddFavorite([Body] List<int> prospectId);

        /// <summary>
        /// The integer is written into the path segment, so one ID is removed per call.
        /// </summary>
        [Delete("/Mls/v1/Mls/DeleteFavorite/{prospectId}")]
        Task<BaseResponse<bool>> DeleteFavorite(int prospectId);

        /// <summary>
        /// When searchText or propertyType is null, Refit leaves that query parameter out of the
        /// URL.
        /// </summary>
        [Get("/Mls/v1/Mls/BusinessSearch")]
        Task<BaseResponse<List<BusinessSearchResult>>> BusinessSearch([Query] string? searchText,
            [Query] string? propertyType = null);

        [Get("/Mls/v1/Mls/AddressSearch")]
        Task<BaseResponse<List<AddressSearchResult>>> AddressSearch([Query] string? searchText,
            [Query] int? levelNum = null);
    }
}
