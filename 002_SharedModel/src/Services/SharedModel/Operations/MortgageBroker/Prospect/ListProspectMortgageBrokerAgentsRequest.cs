/*
 * Required agency id whose broker agents are listed; it is 0 when unset.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect
{
    public class ListProspectMortgageBrokerAgentsRequest : IListProspectMortgageBrokerAgentsRequest
    {
        public int AgencyId { get; set; }
    }
}
