/*
 * Sets a task as completed or not, with an optional completion date.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Tasks;

public class UpdateTaskCompletedStatusRequest
{
    public string ImpersonatorUserId { get; set; }
    public bool IsCompleted { get; set; }
    public DateTime? CompletedDate { get; set; }
}
