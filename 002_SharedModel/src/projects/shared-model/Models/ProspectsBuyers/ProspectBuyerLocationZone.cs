/*
 * Holds a zone wanted in a buyer search, identified by its address location level id, with its
 * full and short names.
 */
namespace Valratra.Meldavo.SharedModel.Models.ProspectBuyers
{
    public class ProspectBuyerLocationZone
    {
        public int AddressLocationLevelId { get; set; }
        public string AddressLocationLevelFullName { get; set; }
        public string AddressLocationLevelName { get; set; }
    }
}
