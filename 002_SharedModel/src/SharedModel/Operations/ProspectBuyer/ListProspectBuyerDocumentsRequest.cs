/*
 * Document list query with a search text and an optional document type filter.
 */
namespace Valratra.Meldavo.SharedModel.Operations.ProspectBuyer;

public class ListProspectBuyerDocumentsRequest : BaseRequest
{
    public string SearchKey { get; set; }
    public int? DocumentTypeId { get; set; }
}
