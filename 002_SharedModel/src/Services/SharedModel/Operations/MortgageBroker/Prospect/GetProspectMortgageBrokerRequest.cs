/*
 * Nullable id of the prospect mortgage broker record to fetch; null means no id was given.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect
{
    public class GetProspectMortgageBrokerRequest
    {
        public int? Id { get; set; }
    }
}
