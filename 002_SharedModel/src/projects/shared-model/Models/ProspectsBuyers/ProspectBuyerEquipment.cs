/*
 * Holds the id and display name of one equipment type wanted in a buyer search.
 */
namespace Valratra.Meldavo.SharedModel.Models.ProspectBuyers
{
    public class ProspectBuyerEquipment
    {
        public int EquipmentTypeId { get; set; }
        public string EquipmentTypeName { get; set; }
    }
}
