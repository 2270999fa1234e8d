/*
 * Refit client for agencies that sends Accept-Version 2 on every call. It mixes resource-style
 * routes such as /agency/{id} with routes on /agency that choose the operation through get or set
 * query values. Create and Update post an AgencyModel as the body and return an int.
 */
using Valratra.Meldavo.SharedModel.Models;
using Valratra.Meldavo.SharedModel.Models.Agency;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Agency;
using Valratra.Meldavo.SharedModel.Operations.Agent;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.Agency.V2
{
    [Headers("Accept-Version: 2")]
    public interface IAgencyService
    {
        /// <summary>
        /// This is a POST, so ListAgenciesRequest is sent as the JSON body rather than as query
        /// parameters.
        /// </summary>
        [Post("/agency/get_agencies")]
        Task<BaseListResponse<AgencyListItem>> GetAgencyList(ListAgenciesRequest request);
        [Get("/agency/{id}")]
        Task<BaseResponse<AgencyListItem>> GetAgencyDetail(int id);

        /// <summary>
        /// Used on advance search to filter properties for an agency
        /// </summary>
        [Post("/agency/current")]
        Task<BaseResponse<AgencyInfo>> Current();

        /// <summary>
        /// Used to get the list of agency from master
        /// </summary>
        [Get("/agency/masters/{masterId}")]
        Task<BaseListResponse<AgencyListItem>> GetAgencyListFromMaster(int masterId); 

        /// <summary>
        /// MasterId fills the placeholder inside the query part of the route template, next to
        /// get=GetAll.
        /// </summary>
        [Get("/agency?get=GetAll&MasterId={MasterId}")]
        Task<BaseListResponse<AgencyModel>> GetAll(int MasterId);

        [Get("/agency?get=GetById&id={id}")]
        Task<BaseResponse<AgencyModel>> GetById(int id);

        [Post("/agency?set=Create")]
        Task<BaseResponse<int>> Create(AgencyModel request);

        [Post("/agency?set=Update")]
        Task<BaseResponse<int>> Update(AgencyModel request);

        /// <summary>
        /// Delete is sent as a GET, with the id in the query, and returns the non-generic
        /// BaseResponse, which carries no data.
        /// </summary>
        [Get("/agency?set=Delete&id={id}")]
        Task<BaseResponse> Delete(int id);

        [Get("/agency/{agencyId}/agents")]
        Task<BaseListResponse<UserAgency_V2>> AgencyUserList(int agencyId);
    }
}
