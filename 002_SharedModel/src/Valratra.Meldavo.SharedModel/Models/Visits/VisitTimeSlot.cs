/*
 * Describes a weekly visit slot by weekday and time, with preference and unavailability flags.
 */
namespace Valratra.Meldavo.SharedModel.Models.Visits
{
    public class VisitTimeSlot
    {
        public int Id { get; set; }
        public DayOfWeek? Weekday { get; set; }
        public TimeSpan? Slot { get; set; }
        public bool Preference { get; set; }
        public bool NotAvailable { get; set; }
    }
}
