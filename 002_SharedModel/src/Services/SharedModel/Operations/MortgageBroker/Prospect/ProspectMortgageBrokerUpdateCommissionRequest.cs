/*
 * Carries only the optional approved mortgage total for a commission update.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect
{
    public class ProspectMortgageBrokerUpdateCommissionRequest : IProspectMortgageBrokerUpdateCommissionRequest
    {
        public decimal? TotalMortgageValueApprovedByBank { get; set; }
    }
}
