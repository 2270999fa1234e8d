/*
 * Records one notification for a prospect: who it is for, its type as a plain int, and the date.
 * Only ContactId may be null.
 */
using System;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker
{
    public class ProspectMortgageBrokerNotifications
    {
        public int Id { get; set; }
        public int? ContactId { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public int ProspectId { get; set; }
        public int NotificationType { get; set; }
        public DateTime NotificationDate { get; set; }
    }
}
