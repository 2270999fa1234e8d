/*
 * Holds the id and display name of one amenity type wanted in a buyer search.
 */
namespace Valratra.Meldavo.SharedModel.Models.ProspectBuyers
{
    public class ProspectBuyerAmenityType
    {
        public int AmenityTypeId { get; set; }
        public string AmenityTypeName { get; set; }

    }
}
