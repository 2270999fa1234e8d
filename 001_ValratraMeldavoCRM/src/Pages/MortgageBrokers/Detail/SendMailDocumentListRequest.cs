namespace Valratra.Meldavo.CRM.Pages.MortgageBrokers.Detail;

/// <summary>What the contacts and documents views hand their page to ask a contact for documents by e-mail.</summary>
public class SendMailDocumentListRequest
{
    public int ProspectMortgageBrokerId { get; set; }
    public int ContactId { get; set; }
    public List<int> DocumentTypeIdList { get; set; } = new();
    public bool MailToRGPD { get; set; }
}
