/*
 * Refit client for prospect data under /Prospect/v3/Prospect, with every call a GET; Refit builds
 * the HTTP requests at runtime from the attributes, so each route string and its placeholder names
 * are the contract with the server.
 */
using Valratra.Meldavo.SharedModel.Models.Contract;
using Valratra.Meldavo.SharedModel.Models.Listing;
using Valratra.Meldavo.SharedModel.Models.Prospects;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Listing;
using Valratra.Meldavo.SharedModel.Operations.Prospect;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.Prospects.V3;

public interface IProspectsService
{
    /// <summary>
    /// [Query] flattens the request object's properties into name=value pairs in the query string
    /// instead of a body.
    /// </summary>
    [Get("/Prospect/v3/Prospect/Search")]
    Task<BaseListResponse<ProspectListItem>> Search([Query] SimpleSearchProspectsRequest request);

    [Get("/Prospect/v3/Prospect/ResumeDetail/{id}")]
    public Task<BaseResponse<ProspectDetailResume>> ResumeDetail(int id);

    /// <summary>
    /// With no attribute, the request parameter is still not in the route, so Refit also sends it
    /// as query parameters.
    /// </summary>
    [Get("/Prospect/v3/Prospect/Property")]
    Task<BaseResponse<ListingDetail>> GetProperty(ListingDetailRequest request);

    [Get("/Prospect/v3/Prospect/ProspectPropertyDetail/{id}")]
    public Task<BaseResponse<ProspectDetail>> ProspectPropertyDetail(int id);

    [Get("/Prospect/v3/Prospect/ProspectContract/{id}")]
    public Task<BaseResponse<ContractModel>> ProspectContract(int id);

    [Get("/Prospect/v3/Prospect/{id}/Matches")]
    Task<BaseListResponse<ProspectMatch>> Matches(int id);


    [Get("/Prospect/v3/Prospect/{id}/PropertyEnergyCertificate")]
    Task<BaseResponse<PropertyEnergyCertificate>> PropertyEnergyCertificate(int id);

    [Get("/Prospect/v3/Prospect/{id}/Transaction")]
    Task<BaseResponse<Models.ProspectBuyers.ProspectBuyerTransactioDetail>> TransactionDetail(int id);
}
