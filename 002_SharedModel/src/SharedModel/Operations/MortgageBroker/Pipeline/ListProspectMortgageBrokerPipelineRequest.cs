/*
 * Pipeline list filter with optional agency and goal ids.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Pipeline
{
    public interface IListProspectMortgageBrokerPipelineRequest
    {
        int? AgencyId { get; set; }
        int? GoalId { get; set; }
    }
}
