/*
 * Describes one file exchanged with a bank API: its raw bytes, name and content type, the bank's
 * own ids, optional links to a local document, an owner type and main-contact flag, and auth data
 * for the call.
 */
using Refit;
using System.Net.Http;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi
{
    public interface IProspectMortgageBrokerBankApiFileItem
    {
        int BankResponseId { get; set; }
        string BankDocumentId { get; set; }
        string FileName { get; set; }
        byte[] Content { get; set; }
        string ContentType { get; set; }
        string DocumentTypeName { get; set; }
        int? OwnerTypeId { get; set; }
        int? ProspectMortgageDocumentId { get; set; }
        bool? IsMainContact { get; set; }
        string ExternalDocumentId { get; set; }
        AuthModelRequest Auth { get; set; }
    }
}
