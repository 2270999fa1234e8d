/*
 * Filter set for a listing search, extending BaseRequest with the same kind of price, area, room,
 * type, location and geographic filters as ListMlsRequest, but fewer of them.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Listing
{
    public class ListRequest : BaseRequest
    {
        public string ContractNumber { get; set; }
        /// <summary>
        /// A plain nullable filter here, not marked obsolete, and this type has no ToSell, ToRent
        /// or ToTransfer flags.
        /// </summary>
        public int? BusinessTypeId { get; set; }
        public int? PropertyTypeId { get; set; }
        public int? RoomsFrom { get; set; }
        public int? BathroomsFrom { get; set; }
        public int? ParkingFrom { get; set; }
        public decimal? PriceFrom { get; set; }
        public decimal? PriceTo { get; set; }
        public decimal? AreaNetFrom { get; set; }
        public decimal? AreaNetTo { get; set; }
        public string PropertyTypes { get; set; }
        public string PropertySubTypes { get; set; }
        public int? DaysOnCRM { get; set; }
        public string AddressLocationFullName { get; set; }
        public string AddressLocationFreeSearch { get; set; }
        public bool? ResidentialQualifiable { get; set; }
        public string AmenityTypes { get; set; }
        public string EquipmentTypes { get; set; }
        public string MaintenanceStatusTypes { get; set; }
        public string MaintenanceStatusCodes { get; set; }
        public bool? ByLocation { get; set; }
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public double? Distance { get; set; }
        public bool? GoldenVisa { get; set; }
        public bool? FullyFinanced { get; set; }
        public bool? IsBank { get; set; }
        public string AgentSEOId { get; set; }
        /// <summary>
        /// A plain bool, so it reads false when not set, unlike the nullable flags above.
        /// </summary>
        public bool OpenHouse { get; set; }
    }
}
