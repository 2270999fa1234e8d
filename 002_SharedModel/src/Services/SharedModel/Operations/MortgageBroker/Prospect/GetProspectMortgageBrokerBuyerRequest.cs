/*
 * Nullable id of the buyer record to fetch; null means no id was given.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect
{
    public class GetProspectMortgageBrokerBuyerRequest
    {
        public int? Id { get; set; }
    }
}
