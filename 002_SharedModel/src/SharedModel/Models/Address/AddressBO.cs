/*
 * Address record with separate parts, an optional coordinate pair, location level and country ids,
 * and a nested DoorType object. FullAddress is stored on its own rather than built from the parts,
 * so it can disagree with them if only one side is updated.
 */
namespace Valratra.Meldavo.SharedModel.Models.Address
{
    public class AddressBO
    {
        public string StreetName { get; set; }
        public string BuildingNumber { get; set; }
        public string FloorNumber { get; set; }
        public string PostalCode { get; set; }
        public string Locality { get; set; }
        public string City { get; set; }
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public int? LocationLevelId { get; set; }
        public DoorType DoorType { get; set; }
        public string FullAddress { get; set; }
        public int? CountryId { get; set; }
        public string AddressLocationFullName { get; set; }
    }

    public class DoorType
    {
        public int? Id { get; set; }
        public string Name { get; set; }
        public string ResourceKeyName { get; set; }
    }
}
