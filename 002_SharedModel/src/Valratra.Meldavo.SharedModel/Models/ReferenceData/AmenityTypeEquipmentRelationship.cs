/*
 * Links one amenity type id to one equipment id.
 */
namespace Valratra.Meldavo.SharedModel.Models.ReferenceData
{
    public class AmenityTypeEquipmentRelationship
    {
        public int AmenityTypeId { get; set; }

        public int EquipmentId { get; set; }
    }
}
