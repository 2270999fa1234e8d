/*
 * One listing row extending BaseResponse. It carries prospect and contract ids, property type and
 * room counts, areas, address and coordinates, agent and agency details, website visibility flags,
 * open-house data, status flags and commission figures. Nullable fields separate "not given" from
 * zero or false. Non-nullable ones read as zero, false or DateTime.MinValue when unset.
 */
using Valratra.Meldavo.SharedModel.Operations;

namespace Valratra.Meldavo.SharedModel.Models.Listing
{
    public partial class MlsList : BaseResponse
    {
        public int ProspectId { get; set; }
        public string ContractNumber { get; set; }
        public int MasterId { get; set; }
        public int BusinessTypeId { get; set; }
        public int PropertyTypeId { get; set; }
        public int? PropertySubTypeId { get; set; }
        public string AgentId { get; set; }
        public int AgencyId { get; set; }
        /// <summary>
        /// Price is a non-nullable decimal. HidePrice and DropPrice are separate flags that do not
        /// change it here.
        /// </summary>
        public Decimal Price { get; set; }
        /// <summary>
        /// Room and parking counts are nullable, so null means not given, apart from zero.
        /// </summary>
        public int? TotalBedrooms { get; set; }
        public int? TotalBathrooms { get; set; }
        public int? TotalParkingSpaces { get; set; }
        public int? TotalHalfWc { get; set; }
        public string AddressLocationFullName { get; set; }
        public Decimal? AreaGross { get; set; }
        public Decimal? AreaNet { get; set; }
        public string Title { get; set; }
        public string PropertyTypeDesc { get; set; }
        public string PropertySubTypeDesc { get; set; }
        public string AgentName { get; set; }
        public string AgencyName { get; set; }
        public string Photo { get; set; }
        public int TotalPhotos { get; set; }
        public string AgentPhoto { get; set; }
        public int? ContractTypeOrder { get; set; }
        /// <summary>
        /// ContractDate and Timestamp are not nullable and read as DateTime.MinValue if never set,
        /// unlike NotaryDate and the open-house dates.
        /// </summary>
        public DateTime ContractDate { get; set; }
        public bool FullyFinanced { get; set; }
        public int? BankId { get; set; }
        public bool RoomsQualifiable { get; set; }
        public bool ContractTypeExclusive { get; set; }
        public string Characteristics { get; set; }
        public DateTime Timestamp { get; set; }
        public DateTime? NotaryDate { get; set; }
        public bool? NetAreaQualifiable { get; set; }
        public int? CurrencyDefaultId { get; set; }
        public int? ViewTypeId { get; set; }
        public int? MaintenanceStatusTypeId { get; set; }
        public string MaintenanceStatus { get; set; }
        public int? LifeStyleTypeId { get; set; }
        /// <summary>
        /// Both coordinates are nullable doubles, so a listing may lack a position. Check both
        /// before using them.
        /// </summary>
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public bool? AgentRequiredTraining { get; set; }
        public string AgencyLogo { get; set; }
        public bool? IsAgencyPartner { get; set; }
        public bool PhotosImageResizerCache { get; set; }
        public string AgencyExternalName { get; set; }
        public int? Campaign { get; set; }              
        /// <summary>
        /// The three website flags are plain bools. LowCostRentIhru and ExceptionVisibilityRule
        /// below are nullable, so they also have an unset state.
        /// </summary>
        public bool WebsiteRentsEnable { get; set; }          
        public bool WebsiteSecondHomesEnable { get; set; }    
        public bool WebsiteFineHomesEnable { get; set; }     
        public bool? LowCostRentIhru { get; set; }            
        public bool? ExceptionVisibilityRule { get; set; } 
        public bool? IsVirtualOpenHouse { get; set; }
        public string VirtualOpenHouseUrl { get; set; }
        /// <summary>
        /// Start and end are nullable and independent. Nothing checks that the end follows the
        /// start.
        /// </summary>
        public DateTime? OpenHouseDateStart { get; set; }
        public DateTime? OpenHouseDateEnd { get; set; }
        public bool? ResidentialQualifiable { get; set; }
        public string AgentMySite { get; set; }
        public string Phone { get; set; }
        public string AgentSEOId { get; set; }
        public bool HidePrice { get; set; }
        public bool DropPrice { get; set; }
        /// <summary>
        /// Reserved and Sold are separate bools, and nothing here stops both from being true.
        /// </summary>
        public bool Reserved { get; set; }
        public bool Sold { get; set; }
        /// <summary>
        /// CommissionRate and CommissionAmount are stored independently. This class derives neither
        /// from the other nor from Price.
        /// </summary>
        public Decimal CommissionRate { get; set; }
        public Decimal CommissionAmount { get; set; }
        public bool HasPermission { get; set; }
    }
}
