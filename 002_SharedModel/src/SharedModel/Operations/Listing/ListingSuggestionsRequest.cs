/*
 * Identifies the listing for suggestions by an optional prospect id and a contract number.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Listing
{
    public class ListingSuggestionsRequest
    {
        public int? ProspectId { get; set; }
        public string ContractNumber { get; set; }
    }
}
