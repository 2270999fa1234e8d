/*
 * Identifies one listing for the web detail view by optional prospect id and contract number, with
 * an optional member id.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Listing
{

    public class ListingDetailWebRequest 
    {
        public int? ProspectId { get; set; }
        public long? MemberId { get; set; }
      
        public string ContractNumber { get; set; }
    }
}
