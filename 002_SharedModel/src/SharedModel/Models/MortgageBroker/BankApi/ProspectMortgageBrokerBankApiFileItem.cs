/*
 * Carries one file for a bank proposal. It holds the bank response and document ids, the document
 * type and owner type, and the file name, content type and raw bytes in Content. An
 * AuthModelRequest travels with it in Auth.
 */
namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi;

public class ProspectMortgageBrokerBankApiFileItem : IProspectMortgageBrokerBankApiFileItem
{
    public int BankResponseId { get; set; }
    public string? BankDocumentId { get; set; }

    public string DocumentTypeName { get; set; }
    public int? OwnerTypeId { get; set; }
    public int? ProspectMortgageDocumentId { get; set; }

    public string FileName { get; set; }
    public string ContentType { get; set; }
    public byte[] Content { get; set; }
    public bool? IsMainContact { get; set; }
    public string? ExternalDocumentId { get; set; }

    public AuthModelRequest Auth { get; set; }
}
