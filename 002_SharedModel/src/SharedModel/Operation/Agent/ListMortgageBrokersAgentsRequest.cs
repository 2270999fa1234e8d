/*
 * Mortgage broker agent list filter on BaseRequest that also implements
 * IListMortgageBrokersAgentsRequest, so it fits where that interface is expected.
 */
using Valratra.Meldavo.SharedModel.Operations.Agency;

namespace Valratra.Meldavo.SharedModel.Operations.Agent
{
    public class ListMortgageBrokersAgentsRequest : BaseRequest, IListMortgageBrokersAgentsRequest
    {
        public int? AgencyId { get; set; }
        public string? AgentName { get; set; }
        public bool? NotMortgageRoleNames { get; set; }
    }
}
