/*
 * Close status update by Id, with notes, an optional MonthsAhead and an optional approved mortgage
 * value.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect
{
    public interface IUpdateProspectMortgageBrokerCloseStatusRequest
    {
        int Id { get; set; }

        string Notes { get; set; }

        int? MonthsAhead { get; set; }

        decimal? TotalMortgageValueApprovedByBank { get; set; }
    }
}
