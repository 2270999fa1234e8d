/*
 * Closing data with an optional approved mortgage total, notes, and a non-nullable MonthsAhead
 * count that is 0 when unset.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect
{
    public class CloseProspectMortgageBrokerRequest: ICloseProspectMortgageBrokerRequest
    {
        public decimal? TotalMortgageValueApprovedByBank { get; set; }
        public string Notes { get; set; }
        public int MonthsAhead { get; set; }

    }
}
