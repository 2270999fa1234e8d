/*
 * Registers an activity entry: user email, activity id and type, and ticket data, all as strings.
 */
namespace Valratra.Meldavo.SharedModel.Operations.ActivityEntries
{
    public partial class RegisterEntryRequest
    {
        public string UserEmail { get; set; }
        public string ActivityId { get; set; }
        public string ActivityType { get; set; }
        public string TicketData { get; set; }
    }
}
