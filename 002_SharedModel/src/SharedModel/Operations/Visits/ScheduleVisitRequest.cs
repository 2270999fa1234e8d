/*
 * Schedules a visit for a prospect and buyer on a date and time slot, with the IsVistualVisit
 * flag.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Visits;

public class ScheduleVisitRequest
{
    public int? ProspectId { get; set; }
    public int? ProspectBuyerId { get; set; }
    public DateTime? VisitDate { get; set; }
    public int? VisitTimeSlotId { get; set; }
    public bool IsVistualVisit { get; set; }
}
