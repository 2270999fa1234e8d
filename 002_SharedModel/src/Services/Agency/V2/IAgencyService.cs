/*
 * Declares a Refit HTTP client contract for v2 agency calls: reads through GET, writes through
 * POST and PUT, and removal through DELETE.
 */
using Valratra.Meldavo.SharedModel.Models.Agency;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Agency;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.Agency.V2;

public interface IAgencyService
{
    [Get("/Agency/v2/Agency/List")]
    Task<BaseListResponse<AgencyListItem>> GetAgencyList([Query] ListAgenciesRequest request);
    [Get("/Agency/v2/Agency/Detail/{id}")]
    Task<BaseResponse<AgencyListItem>> GetAgencyDetail([AliasAs("id")] int id);
    [Get("/Agency/v2/Agency/Current")]
    Task<BaseResponse<AgencyInfo>> Current();
    /// <summary>
    /// AliasAs binds masterId to the {Id} route placeholder, because the parameter name differs
    /// from the placeholder name.
    /// </summary>
    [Get("/Agency/v2/Agency/List/FromMaster/{Id}")]
    Task<BaseListResponse<AgencyListItem>> GetAgencyListFromMaster([AliasAs("Id")] int masterId);
    /// <summary>
    /// With no route placeholder, the [Query] int is sent as a MasterId query-string value.
    /// </summary>
    [Get("/Agency/v2/Agency/GetAll")]
    Task<BaseListResponse<Valratra.Meldavo.SharedModel.Models.Agency.AgencyModel>> GetAll([Query] int MasterId);
    [Get("/Agency/v2/Agency/GetById/{id}")]
    Task<BaseResponse<Valratra.Meldavo.SharedModel.Models.Agency.AgencyModel>> GetById(int id);
    /// <summary>
    /// The model is serialized into the request body; the int payload of the response is returned
    /// to the caller.
    /// </summary>
    [Post("/Agency/v2/Agency/Create")]
    Task<BaseResponse<int>> Create([Body]Valratra.Meldavo.SharedModel.Models.Agency.AgencyModel request);
    [Put("/Agency/v2/Agency/Update")]
    Task<BaseResponse<int>> Update([Body]Valratra.Meldavo.SharedModel.Models.Agency.AgencyModel request);
    /// <summary>
    /// The id fills the {id} segment, and the reply carries only the base response with no typed
    /// payload.
    /// </summary>
    [Delete("/Agency/v2/Agency/Delete/{id}")]
    Task<BaseResponse> Delete(int id);
    [Get("/Agency/v2/Agency/AgencyUserList/{agencyId}")]
    Task<BaseListResponse<UserAgency_V2>> AgencyUserList([AliasAs("agencyId")] int agencyId);
}
