/*
 * Applies commission calculation to several prospects at once by their Ids, with a month offset
 * and flags for sending the deed-completed notification and for updating the commission date.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect;

public class UpdateProspectMortgageBrokerCalculateCommissionRequest : IUpdateProspectMortgageBrokerCalculateCommissionRequest
{
    public int[] Ids { get; set; }
    public int MonthsAhead { get; set; }
    public bool SendDeedNotificationCompleted { get; set; }
    public bool UpdateCommissionDate { get; set; }
}
