/*
 * Requests a deed document email for one prospect. Holder, Guarantor and Seller are int id arrays
 * grouped by role, each role has its own notes next to the user notes, and CCEmailsToNotify lists
 * extra addresses to copy.
 */
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Contract;

public class SendMailWithDocumentForDeedProspectMortgageBrokerContractRequest
{
    public int ProspectMortgageBrokerId { get; set; }
    public int[] Holder { get; set; }
    public int[] Guarantor { get; set; }
    public int[] Seller { get; set; }
    public string UserNotes { get; set; }
    public string HolderNotes { get; set; }
    public string GuarantorNotes { get; set; }
    public string SellerNotes { get; set; }
    public List<string> CCEmailsToNotify { get; set; }
}
