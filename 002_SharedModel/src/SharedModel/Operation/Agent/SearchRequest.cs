/*
 * Agent lookup by tax number, with optional document number and type id.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Agent
{
    public class SearchRequest
    {
        public string TaxNumber { get; set; }
        public string? DocumentNumber { get; set; }
        public int? DocumentTypeId { get; set; }
    }
}
