/*
 * Commission recalculation request for an array of ids, with a MonthsAhead count and two required
 * bool flags.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect
{
    public interface IUpdateProspectMortgageBrokerCalculateCommissionRequest
    {
        int[] Ids { get; set; }
        int MonthsAhead { get; set; }
        bool SendDeedNotificationCompleted { get; set; }
        bool UpdateCommissionDate { get; set; }
    }
}
