/*
 * Identifies one note to fetch by its Id.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Notes;

public class GetProspectMortgageBrokerNotesRequest
{
    public int Id { get; set; }
}
