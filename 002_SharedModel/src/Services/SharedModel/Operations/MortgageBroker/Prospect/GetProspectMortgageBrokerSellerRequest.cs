/*
 * Nullable id of the seller record to fetch; null means no id was given.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect
{
    public class GetProspectMortgageBrokerSellerRequest
    {
        public int? Id { get; set; }
    }
}
