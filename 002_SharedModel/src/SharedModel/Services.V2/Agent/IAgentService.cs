/*
 * Refit client for agents that sends Accept-Version 2: a POST list search, the current agent's
 * ranking and a subscription check.
 */
using Valratra.Meldavo.SharedModel.Models.Agents;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Agent;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.Agent.V2
{
    [Headers("Accept-Version: 2")]
    public interface IAgentService
    {
        [Post("/agent")]
        Task<BaseListResponse<AgentItem>> Agents(ListAgentsRequest request);

        [Get("/agent/current/ranking")]
        Task<BaseResponse<AgentRankingInfo>> AgentRankingInfo();

        /// <summary>
        /// id fills the route, while the request object's Email and AgentId go into the query
        /// string of this GET.
        /// </summary>
        [Get("/agent/{id}/has-valid-subscription")]
        Task<BaseResponse<bool>> HasValidSubscription(String id, AgentValidSubscriptionRequest request);
    }
}
