/*
 * Pipeline list filter with an optional agency id and an optional goal id.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Pipeline;

public class ListProspectMortgageBrokerPipelineRequest : IListProspectMortgageBrokerPipelineRequest
{
    public int? AgencyId { get; set; }
    public int? GoalId { get; set; }
}
