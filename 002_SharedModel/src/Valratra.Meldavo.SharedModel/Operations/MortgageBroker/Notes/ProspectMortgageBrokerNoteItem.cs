/*
 * One note row with its id, owning prospect id, comment text, creator, optional creation date and
 * a SendBankApi flag.
 */
using System;
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Notes;

public class ProspectMortgageBrokerNoteItem
{
    public int Id { get; set; }
    public int ProspectId { get; set; }
    public string Comment { get; set; }
    public string CreatedBy { get; set; }
    public DateTime? CreatedDate { get; set; }
    public bool SendBankApi { get; set; }
}
