/*
 * Holds only the three alert counts, without the lists, and adds them up on every read of
 * TotalAlerts; for example, counts of 2, 1 and 4 give 7.
 */
namespace Valratra.Meldavo.SharedModel.Models.Alerts.Agent
{
    public class AgentAlertResumeModel
    {
        public int ProposalAlertsCount { get; set; }
        public int VisitAlertsCount { get; set; }
        public int LeadAlertsCount { get; set; }

        public int TotalAlerts
        {
            get {
                return ProposalAlertsCount + VisitAlertsCount + LeadAlertsCount;
            }
        }
    }
}
