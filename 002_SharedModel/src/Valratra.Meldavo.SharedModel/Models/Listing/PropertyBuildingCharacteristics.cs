/*
 * Building facts for one property: a construction type string, plus nullable ints for year and
 * floor counts.
 */
namespace Valratra.Meldavo.SharedModel.Models.Listing
{
    public class PropertyBuildingCharacteristics
    {
        public int? PropertyId { get; set; }
        public string ConstructionType { get; set; }
        public int? ConstructionYear { get; set; }
        public int? FloorCount { get; set; }
        public int? TotalFloorsOfHouse { get; set; }
    }
}
