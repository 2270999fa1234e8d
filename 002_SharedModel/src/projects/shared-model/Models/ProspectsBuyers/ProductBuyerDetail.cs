/*
 * Holds the full record of one buyer search. It covers the contact, the wanted property type and
 * subtypes, and From/To ranges for price, rooms and area. It also holds the agent and team, the
 * status, the financing answers, and lists of wanted amenities, equipment, zones and drawn map
 * areas. Each range is a pair of nullable values, so either end can be left open, and nothing here
 * checks that From is at most To. Team members and subtypes use AgencyTeamMember and
 * PropertySubType.
 */
using Valratra.Meldavo.SharedModel.Models.Agency;
using Valratra.Meldavo.SharedModel.Models.ReferenceData;

namespace Valratra.Meldavo.SharedModel.Models.ProspectBuyers
{
    public class ProspectBuyerDetail
    {
        public int Id { get; set; }
        public int ContactId { get; set; }
        public string ContactName { get; set; }
        public string Classification { get; set; }
        public int? PropertyTypeId { get; set; }
        public string PropertyTypeName { get; set; }
        public int? PropertySubTypeId { get; set; }
        public string PropertySubTypeName { get; set; }
        public int? BusinessBuyerTypeId { get; set; }
        public string BusinessBuyerTypeName { get; set; }
        public decimal? PriceFrom { get; set; }
        public decimal? PriceTo { get; set; }
        public int? RoomsFrom { get; set; }
        public int? RoomsTo { get; set; }
        /// <summary>
        /// AreaFrom and AreaTo are ints, while prospect areas are decimals. A prospect of 85.5 must
        /// be converted before it is compared with a bound of 85.
        /// </summary>
        public int? AreaFrom { get; set; }
        public int? AreaTo { get; set; }
        public int? PropertyOrientationTypeId { get; set; }
        public string PropertyOrientationTypeName { get; set; }
        public int? MaintenanceStatusTypeId { get; set; }
        public string MaintenanceStatusTypeName { get; set; }
        public string MaintenanceMainStatusType { get; set; }
        public int? PropertyViewTypeId { get; set; }
        public string PropertyViewTypeName { get; set; }

        public int AgencyId { get; set; }
        public string AgencyName { get; set; }
        public string AgentId { get; set; }
        public string AgentName { get; set; }
        public string AgentEmail { get; set; }
        public string AgentPhone { get; set; }
        public string AgentPhotoUrl { get; set; }
        public string AgentTeam { get; set; }
        public List<AgencyTeamMember> AgentTeamMembers { get; set; }

        /// <summary>
        /// ProspectStatusId is a non-nullable int here, while ProspectDetail and
        /// ProspectDetailResume hold status ids as strings.
        /// </summary>
        public int ProspectStatusId { get; set; }
        public string ProspectStatusName { get; set; }
        public int? ProspectStatusOrder { get; set; }
        /// <summary>
        /// This flag is not nullable, so an unset value reads as false.
        /// </summary>
        public bool IsEligibleToProspectStatusClient { get; set; }
        public string SurpressedDescription { get; set; }
        public string SurpressedEmail { get; set; }
        public string SurpressedTelephone { get; set; }

        //financing
        public bool? NeedsFinancing { get; set; }
        public decimal? FinancedValue { get; set; }
        public bool? HasFinancing { get; set; }
        public int? FinancingBankId { get; set; }
        public string FinancingBankName { get; set; }
        public string UpdatedBy { get; set; }

        public int? FinancedDestination { get; set; }
        public bool? FinancedBuyAlone { get; set; }
        public int? FinancedAge { get; set; }
        public decimal? FinancedSalary { get; set; }
        public decimal? FinancedOtherCredits { get; set; }
        public decimal? FinancedInitialValue { get; set; }

        public List<ProspectBuyerAmenityType> Amenities { get; set; }
        public List<ProspectBuyerEquipment> Equipments { get; set; }
        /// <summary>
        /// Zones select address location levels by id. MapAreas hold named lists of points.
        /// </summary>
        public List<ProspectBuyerLocationZone> Zones { get; set; }
        public List<ProspectBuyerLocationMapArea> MapAreas { get; set; }
        public List<PropertySubType> PropertySubTypes { get; set; }

        public DateTime? ProspectStatusDate { get; set; }
    }
}
