/*
 * Groups an agent's pending alerts into three lists: proposals, visits and leads. Each count
 * property reads the size of its list on every access, so the counts always match the lists.
 */
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Models.Alerts.Agent
{
    public class AgentAlertModel
    {
        /// <summary>
        /// Every list starts empty, so the counts read 0 on a new instance. If a setter later
        /// assigns null, reading the matching count throws.
        /// </summary>
        public AgentAlertModel()
        {
            ProposalAlerts = new List<ProposalAgentAlertModel>();
            VisitAlerts = new List<VisitAgentAlertModel>();
            LeadAlerts = new List<LeadAgentModel>();
        }

        public int ProposalAlertsCount => ProposalAlerts.Count;
        public List<ProposalAgentAlertModel> ProposalAlerts { get; set; }

        public int VisitAlertsCount => VisitAlerts.Count;
        public List<VisitAgentAlertModel> VisitAlerts { get; set; }

        public int LeadAlertsCount => LeadAlerts.Count;
        public List<LeadAgentModel> LeadAlerts { get; set; }
    }
}
