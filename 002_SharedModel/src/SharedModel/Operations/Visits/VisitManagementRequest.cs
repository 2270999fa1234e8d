/*
 * Targets one visit by ID, with an optional comment and date.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Visits;

public partial class VisitManagementRequest
{
    public int VisitId { get; set; }
    public string? Comment { get; set; }
    public DateTime? VisitDate { get; set; }
}
