/*
 * Sets the bank-approved mortgage total for one prospect by Id; the total is nullable, so it can
 * be sent empty.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect;

public class UpdateProspectMortgageBrokerUpdateCommissionRequest : IUpdateProspectMortgageBrokerUpdateCommissionRequest
{
    public int Id { get; set; }
    public decimal? TotalMortgageValueApprovedByBank { get; set; }
}
