/*
 * Selects one listing's marketing detail by its contract number.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Listing
{
    public class ListingMarketingDetailRequest
    {
        public string ContractNumber { get; set; }
    }
}
