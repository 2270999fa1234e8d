/*
 * Writes a note's comment and SendBankApi flag, keyed by the note Id and the prospect id.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Notes;

public class UpdateProspectMortgageBrokerNotesRequest
{
    public int Id { get; set; }
    public int ProspectId { get; set; }
    public string Comment { get; set; }
    public bool SendBankApi { get; set; }
}
