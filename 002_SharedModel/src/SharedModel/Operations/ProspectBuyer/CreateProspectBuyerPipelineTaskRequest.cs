/*
 * Describes a prospect buyer task with optional dates and contact. ProspectBuyerId is a
 * non-nullable int, so it is 0 when omitted.
 */
namespace Valratra.Meldavo.SharedModel.Operations.ProspectBuyer;

public class CreateProspectBuyerPipelineTaskRequest
{
    public string TaskContent { get; set; }
    public DateTime? EstimatedEndDate { get; set; }
    public DateTime? EstimatedStartDate { get; set; }
    public int? ContactId { get; set; }
    public int ProspectBuyerId { get; set; }
}
