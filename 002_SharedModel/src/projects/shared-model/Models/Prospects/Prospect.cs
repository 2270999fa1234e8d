/*
 * Holds one listed property as a flat record for listing views: ids, price, sizes, agent and
 * agency names, photo, location and status flags. It has no behaviour of its own. Value-type
 * members declared without ?, such as Price, ContractDate and the bool flags, always hold a value,
 * so an unset one reads 0, false or DateTime.MinValue. Members declared with ? can hold null,
 * which a reader can tell apart from zero.
 */
using System;

namespace Valratra.Meldavo.SharedModel.Models.Prospects
{
    /// <summary>
    /// All members are independent auto-properties with public setters, and none is computed from
    /// another. For example, TotalPhotos is stored on its own and is not counted from Photo.
    /// </summary>
    public class Prospect
    {
		public int ProspectId { get; set; }
		public string ContractNumber { get; set; }
		public int MasterId { get; set; }
		public string Title { get; set; }
		public int ContactId { get; set; }
		public string ContactName { get; set; }
		public int BusinessTypeId { get; set; }
		public int PropertyTypeId { get; set; }
		public int? PropertySubTypeId { get; set; }
		/// <summary>
		/// AgentId is a string while AgencyId below is an int, so matching agents means comparing
		/// text, not numbers.
		/// </summary>
		public string AgentId { get; set; }
		public int AgencyId { get; set; }
		public decimal Price { get; set; }
		public int? TotalBedrooms { get; set; }
		public int? TotalBathrooms { get; set; }
		public string AddressLocationFullName { get; set; }
		public decimal? AreaGross { get; set; }
		public decimal? AreaNet { get; set; }
		public string PropertyTypeDesc { get; set; }
		public string PropertySubTypeDesc { get; set; }
		public string AgentName { get; set; }
		public string AgencyName { get; set; }
		public string Photo { get; set; }
		public int TotalPhotos { get; set; }
		public string AgentPhoto { get; set; }
		public int? ContractTypeOrder { get; set; }
		/// <summary>
		/// ContractDate is not nullable, so an unset contract date reads as DateTime.MinValue,
		/// while NotaryDate below can be null.
		/// </summary>
		public DateTime ContractDate { get; set; }
		public bool DropPrice { get; set; }
		public bool FullyFinanced { get; set; }
		public bool RoomsQualifiable { get; set; }
		public bool ContractTypeExclusive { get; set; }
		public bool Reserved { get; set; }
		public bool Sold { get; set; }
		public string Characteristics { get; set; }
		public DateTime Timestamp { get; set; }
		public bool HidePrice { get; set; }
		public DateTime? NotaryDate { get; set; }
		public int? TotalHalfWc { get; set; }
		public bool? NetAreaQualifiable { get; set; }
		public int? CurrencyDefaultId { get; set; }
		public int? ViewTypeId { get; set; }
		public int? MaintenanceStatusTypeId { get; set; }
		/// <summary>
		/// OpenHouseDateEnd and the last member, OpenHouseDateStart, are separate nullables.
		/// Nothing here checks that start comes before end or that both are set together.
		/// </summary>
		public DateTime? OpenHouseDateEnd { get; set; }
		public int? LifeStyleTypeId { get; set; }
		/// <summary>
		/// The coordinates are nullable doubles while the areas are decimals. A prospect with no
		/// position has both coordinates as null, not 0.
		/// </summary>
		public double? Latitude { get; set; }
		public double? Longitude { get; set; }
		public bool? AgentRequiredTraining { get; set; }
		public string AgencyLogo { get; set; }
		public bool? IsAgencyPartner { get; set; }
		public bool PhotosImageResizerCache { get; set; }
		public string AgencyExternalName { get; set; }
		public int? Campaign { get; set; }
		public bool WebsiteRentsEnable { get; set; }
		public bool WebsiteSecondHomesEnable { get; set; }
		public bool WebsiteFineHomesEnable { get; set; }
		public int? TotalParkingSpaces { get; set; }
		public bool? LowCostRentIhru { get; set; }
		public bool? ExceptionVisibilityRule { get; set; }
		public bool? IsVirtualOpenHouse { get; set; }
		public string VirtualOpenHouseUrl { get; set; }
        public DateTime? OpenHouseDateStart { get; set; }
    }
}
