/*
 * Plain data shapes for event tickets: one activity of a ticket, a user together with the ticket
 * totals still lacking an assignment, and one user's ticket for an event. They hold no logic and
 * are only carriers for reading and binding.
 */
namespace Valratra.Meldavo.SharedModel.Models.MasterEvent
{
    public class MasterEventTicketActivity
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Nullable, so an activity can carry no position at all.
        /// </summary>
        public int? Order { get; set; }
    }

    public class MasterEventTicketMissingAssignment
    {
        public string UserName { get; set; }
        public string UserEmail { get; set; }
        public string UserAgency { get; set; }
        public string UserRole { get; set; }
        public List<MasterEventTotalTicketMissingAssignment> TotalTicketsMissingAssignment { get; set; }
    }

    public class UserEventTicket
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string EventName { get; set; }
        /// <summary>
        /// Nullable, so a ticket can show no start date.
        /// </summary>
        public DateTime? EventStartDate { get; set; }
        public string ProductName { get; set; }
        public bool IsConfirmed { get; set; }
    }
}
