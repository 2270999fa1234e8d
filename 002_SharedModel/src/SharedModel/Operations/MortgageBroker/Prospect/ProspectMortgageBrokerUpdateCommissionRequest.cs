/*
 * Request carrying one optional decimal, the mortgage value approved by the bank.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect
{
    public interface IProspectMortgageBrokerUpdateCommissionRequest
    {
        decimal? TotalMortgageValueApprovedByBank { get; set; }
    }
}
