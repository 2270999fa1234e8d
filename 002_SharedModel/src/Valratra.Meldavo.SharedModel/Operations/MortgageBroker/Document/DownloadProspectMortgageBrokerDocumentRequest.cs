/*
 * Identifies one prospect mortgage document to download by its id.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Document;

public class DownloadProspectMortgageBrokerDocumentRequest
{
    public int ProspectMortgageDocumentId { get; set; }

}
