/*
 * Holds the same editable task fields as CreateTaskRequest, without the contact, prospect,
 * prospect buyer or prospect mortgage links.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Tasks;

public class UpdateTaskRequest
{
    public string ImpersonatorUserId { get; set; }
    public string Task { get; set; }
    public DateTime? EstimatedStartDate { get; set; }
    public DateTime? EstimatedEndDate { get; set; }
    public DateTime? CompletedDate { get; set; }
    public int? INetTaskTypeId { get; set; }
    public string Note { get; set; }

    public bool? ClientReport { get; set; }
}
