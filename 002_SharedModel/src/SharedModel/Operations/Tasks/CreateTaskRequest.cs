/*
 * Creates a task with dates, type, note and a nullable ClientReport flag. It can optionally be
 * tied to a contact, prospect, prospect buyer or prospect mortgage, and it carries an
 * ImpersonatorUserId string.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Tasks;

public class CreateTaskRequest
{
    public string ImpersonatorUserId { get; set; }
    public int? ContactId { get; set; }
    public string Task { get; set; }
    public DateTime? EstimatedStartDate { get; set; }
    public DateTime? EstimatedEndDate { get; set; }
    public DateTime? CompletedDate { get; set; }
    public int? ProspectId { get; set; }
    public int? ProspectBuyerId { get; set; }
    public int? ProspectMortgageId { get; set; }
    public int? INetTaskTypeId { get; set; }
    public string Note { get; set; }

    public bool? ClientReport { get; set; }
}
