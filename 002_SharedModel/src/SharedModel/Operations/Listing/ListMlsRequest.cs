/*
 * Filter set for a listing search, extending BaseRequest with price, area, room and date ranges,
 * type and location strings, a geographic point and radius, and yes/no flags. Nearly every filter
 * is nullable, so an unset filter can be told apart from zero or false. The class is declared
 * partial, so its member list may span more than one declaration.
 */
using System;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Operations.Listing
{
    public partial class ListMlsRequest : BaseRequest
    {
        public int? AgencySelected { get; set; }
        public string ContractNumber { get; set; }
        /// <summary>
        /// Marked obsolete, so any use of BusinessTypeId raises a compiler warning; the
        /// non-nullable ToSell, ToRent and ToTransfer flags that follow read false when not set.
        /// </summary>
        [Obsolete]
        public int? BusinessTypeId { get; set; }
        public bool ToSell { get; set; }
        public bool ToRent { get; set; }
        public bool ToTransfer { get; set; }
        public int? PropertyTypeId { get; set; }
        public int? RoomsFrom { get; set; }
        public int? BathroomsFrom { get; set; }
        public int? ParkingFrom { get; set; }
        public decimal? PriceFrom { get; set; }
        public decimal? PriceTo { get; set; }
        public decimal? AreaNetFrom { get; set; }
        public decimal? AreaNetTo { get; set; }
        /// <summary>
        /// Multi-value filters such as PropertyTypes and AmenityTypes are single strings, unlike
        /// Locations, which is a list.
        /// </summary>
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
        /// <summary>
        /// Latitude, Longitude and Distance are separate nullable doubles; the type does not tie
        /// them together or give Distance a unit.
        /// </summary>
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public double? Distance { get; set; }
        public bool? GoldenVisa { get; set; }
        public bool? FullyFinanced { get; set; }
        public bool? IsBank { get; set; }
        public string AgentSEOId { get; set; }
        public bool OpenHouse { get; set; }
        /// <summary>
        /// Starts as an empty list, so it is never null unless a caller assigns null.
        /// </summary>
        public List<string> Locations { get; set; } = new List<string>();
        public int? SearchRangeTypeId { get; set; }
        public int? OrientationTypeId { get; set; }
        public int? ViewTypeId { get; set; }
        public int? SelectedAgencyId { get; set; }
        public string AgentId { get; set; }
        /// <summary>
        /// Gross area bounds are int? while net area bounds are decimal?, so a gross area bound
        /// cannot hold a fraction.
        /// </summary>
        public int? GrossAreaFrom { get; set; }
        public int? GrossAreaTo { get; set; }
        public string StreetName { get; set; }
        public string Amenities { get; set; }
        public string LifeStyleTypes { get; set; }
        public string AddressLocationCodes { get; set; }
        public string EnergyPerformanceCertificateRatings { get; set; }
        public string PropertyStatus { get; set; }
        public DateTime? CreatedDateFrom { get; set; }
        public DateTime? CreatedDateTo { get; set; }
        /// <summary>
        /// Construction year bounds are full DateTime? values, not year numbers.
        /// </summary>
        public DateTime? ConstructionYearFrom { get; set; }
        public DateTime? ConstructionYearTo { get; set; }
        public DateTime? CraetedDateFrom { get; set; }
        public bool? IncludeSold { get; set; }
        public bool? InTransaction { get; set; }
        public int? SoldDaysAgo { get; set; }
        public DateTime? UpdateDateFrom { get; set; }
        public DateTime? UpdateDateTo { get; set; }
        public int? PropertyNetworkId { get; set; }
    }
}
