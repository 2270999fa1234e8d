/*
 * Request whose single member is a required AgencyId for listing agents.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect
{
    public interface IListProspectMortgageBrokerAgentsRequest
    {
        int AgencyId { get; set; }
    }
}
