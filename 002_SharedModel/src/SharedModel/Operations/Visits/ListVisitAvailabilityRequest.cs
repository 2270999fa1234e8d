/*
 * Visit availability query for a prospect, with an optional suggested date.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Visits;

public class ListVisitAvailabilityRequest : BaseRequest
{
    public int? ProspectId { get; set; }
    public DateTime? SuggestedDate { get; set; }
}
