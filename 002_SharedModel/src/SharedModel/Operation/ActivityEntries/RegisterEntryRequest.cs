namespace Valratra.Meldavo.SharedModel.Operations.ActivityEntries
{
    public class RegisterEntryRequest
    {
        public string UserEmail { get; set; }
        public string ActivityId { get; set; }
        public string ActivityType { get; set; }
        public string TicketData { get; set; }
    }
}
