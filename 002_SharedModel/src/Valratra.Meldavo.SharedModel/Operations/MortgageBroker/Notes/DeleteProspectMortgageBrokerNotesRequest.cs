/*
 * Identifies one note to delete by its Id.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Notes;

public class DeleteProspectMortgageBrokerNotesRequest
{
    public int Id { get; set; }
}
