/*
 * Declares two Refit contracts for mortgage broker settings. The first reads and updates an agency
 * configuration by id. The second enables an agent, grants or removes access to all prospects,
 * reads that access flag for a user, and lists agents by filter.
 */
using Valratra.Meldavo.SharedModel.Models.Agents;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Agent;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Agency;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Agents;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1
{
    public interface IProspectMortgageBrokerAgencyService
    {
        /// <summary>
        /// The id argument fills the {id} placeholder in the route by name.
        /// </summary>
        [Get("/MortgageBroker/v1/ProspectMortgageBrokerAgency/GetAgencyConfigById/{id}")]
        Task<BaseResponse<ProspectMortgageBrokerAgencyConfigItem>> GetAgencyConfigById(int id);

        /// <summary>
        /// The request is sent as the PUT body because of [Body].
        /// </summary>
        [Put("/MortgageBroker/v1/ProspectMortgageBrokerAgency/UpdateAgencyConfig")]
        Task<BaseResponse<int>> UpdateAgencyConfig([Body] UpdateProspectMortgageBrokerAgencyConfigRequest request);
    }

    public interface IProspectMortgageBrokerAgentConfigService
    {
        [Put("/MortgageBroker/v1/ProspectMortgageBrokerAgentConfig/EnableAgent")]
        Task<BaseResponse<AgentItem>> UpdateMortgageBrokerEnabled(UpdateMortgageBrokerEnabledAgentRequest request);

        [Put("/MortgageBroker/v1/ProspectMortgageBrokerAgentConfig/EnableAllProspectAccess")]
        Task<BaseResponse<AgentItem>> UpdateMortgageBrokerAllProspectAccess(UpdateMortgageBrokerAllProspectAccessRequest request);

        /// <summary>
        /// The result type is a nullable bool, so the envelope can hold no value at all besides
        /// true or false.
        /// </summary>
        [Get("/MortgageBroker/v1/ProspectMortgageBrokerAgentConfig/IsAllProspectAccessEnabled/{userId}")]
        Task<BaseResponse<bool?>> GetMortgageBrokerAllProspectAccess(string userId);

        /// <summary>
        /// Because this is a GET, the filter object's properties become query parameters.
        /// </summary>
        [Get("/MortgageBroker/v1/ProspectMortgageBrokerAgentConfig/ListByFilter")]
        Task<BaseListResponse<AgentItem>> ListByFilter(ListMortgageBrokersAgentsRequest request);
    }
}
