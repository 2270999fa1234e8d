/*
 * Search input with optional document number, document type ID and tax number.
 */
namespace Valratra.Meldavo.SharedModel.Operations.UserAgencyChange;

public class SearchRequest
{
    public string? DocumentNumber { get; set; }
    public int? DocumentTypeId { get; set; }
    public string? TaxNumber { get; set; }
}
