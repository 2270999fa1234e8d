/*
 * Links one buyer search to one amenity type by id. Optional audit fields record who created and
 * last updated the link, and when.
 */
namespace Valratra.Meldavo.SharedModel.Models.ProspectBuyers
{
    public class ProductBuyerAmenity
    {
        public int Id { get; set; }
        public int ProspectBuyerId { get; set; }
        public int AmenityTypeId { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string CreatedBy { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime? UpdatedDate { get; set; }
    }
}
