/*
 * Display record for one activity row: user name, email, agency and photo, a ticket string, and
 * colour string pairs for the ticket and the award.
 */
namespace Valratra.Meldavo.SharedModel.Models.ActivityEntries
{
    public class ActivityEntry
    {
        public string UserName { get; set; }
        public string UserEmail { get; set; }
        public string UserAgency { get; set; }
        public string Photo { get; set; }
        public string Ticket { get; set; }
        public string TicketColor { get; set; }
        public string TicketTextColor { get; set; }
        public string AwardColor { get; set; }
        public string AwardTextColor { get; set; }
    }
}
