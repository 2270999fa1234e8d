/*
 * Closes one prospect by Id with notes; the month offset and the bank-approved mortgage total are
 * nullable and may be left unset.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect;

public class UpdateProspectMortgageBrokerCloseStatusRequest : IUpdateProspectMortgageBrokerCloseStatusRequest
{

    public int Id { get; set; }
    public string Notes { get; set; }
    public int? MonthsAhead { get; set; }
    public decimal? TotalMortgageValueApprovedByBank { get; set; }

}
