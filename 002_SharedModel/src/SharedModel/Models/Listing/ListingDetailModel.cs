/*
 * Plain data carriers for the full detail of a property listing, rooted at ListingDetail. It nests
 * one model each for areas, contract, localized text, address, agent, agency, maintenance status,
 * open house and status flags. It also holds lists of surroundings, photos, rooms, equipment,
 * price drops, visits and proposals. Nothing here validates, defaults or links values, so keeping
 * fields consistent is up to whoever fills them. Reference-typed properties have no initializers
 * and start as null, and RoomItem is the type declared with ListingItem.
 */
namespace Valratra.Meldavo.SharedModel.Models.Listing
{
    /// <summary>
    /// Holds every root field of ListingDetailWeb except IsMemberFavoriteProspect. It adds
    /// orientation, a room list, building data, a characteristics string, a creation date, and
    /// price-drop, visit and proposal histories.
    /// </summary>
    public class ListingDetail
    {
        public int ProspectId { get; set; }
        public int PropertyId { get; set; }
        public int MasterId { get; set; }
        public int ProspectStatusId { get; set; }
        public int? TotalBedrooms { get; set; }
        public int? TotalBathrooms { get; set; }
        public int? TotalHalfWc { get; set; }
        public bool? ResidentialQualifiable { get; set; }
        public string BusinessTypeDescription { get; set; }
        public int BusinessTypeId { get; set; }
        public string PropertyTypeDescription { get; set; }
        public string PropertySubTypeDescription { get; set; }
        public bool? NetAreaQualifiable { get; set; }
        public bool? RoomsQualifiable { get; set; }
        public bool? WCQualifiable { get; set; }
        public ListingDetailAreaModel Areas { get; set; }
        public ListingDetailContractModel Contract { get; set; }
        public ListingDetailLanguageModel Title { get; set; }
        public ListingDetailLanguageModel Description { get; set; }
        public ListingDetailAddressModel Address { get; set; }
        public ListingDetailAgentModel Agent { get; set; }
        public ListingDetailAgencyModel Agency { get; set; }
        public List<ListingDetailSurroundingModel> SurroundingList { get; set; }
        public ListingDetailMaintenanceStatusModel MaintenanceStatus { get; set; }
        public List<ListingDetailPhotoModel> PhotoList { get; set; }
        public ListingDetailOpenHouseModel OpenHouse { get; set; }
        public ListingDetailStampModel Stamps { get; set; }
        public string LifeStyleTypeDescription { get; set; }
        public string ViewTypeDescription { get; set; }
        public string OrientationTypeDescription { get; set; }
        public List<RoomItem> RoomTypeList { get; set; }
        public PropertyBuildingCharacteristics PropertyBuilding { get; set; }
        /// <summary>
        /// CharacteristicsCSV is a single string, and splitting it into values is left to the
        /// reader.
        /// </summary>
        public string? CharacteristicsCSV { get; set; }
        public int? TotalParkingSpaces { get; set; }
        public List<string> EquipmentTypeList { get; set; }
        public int? ConstructionYear { get; set; }
        /// <summary>
        /// CreatedDate is a string, unlike the DateTime dates elsewhere, so its format is set by
        /// whoever fills it and it is never parsed here.
        /// </summary>
        public string CreatedDate { get; set; }
        public string EnergeticCertificate { get; set; }
        public bool RequiresEnergyPerformanceCertificate { get; set; }
        public string VirtualRealityCode { get; set; }
        public string VideoURL { get; set; }
        public string HabitationLicenseNumber { get; set; }
        public string HabitationLicenseEmittedBy { get; set; }
        /// <summary>
        /// These three history lists start as null, so an empty history may reach a reader as null
        /// or as an empty list, and both cases need handling.
        /// </summary>
        public List<ListingDropPriceModel> ListingDropPriceList { get; set; }
        public List<ListingVisitModel> ListingVisitList { get; set; }
        public List<ListingProposalModel> ListingProposalList { get; set; }
    }

    public class ListingDetailContractModel
    {
        public decimal? Price { get; set; }
        /// <summary>
        /// Price and ContractPrice are separate nullable values. Nothing here keeps them equal or
        /// derives one from the other.
        /// </summary>
        public decimal? ContractPrice { get; set; }
        public string Number { get; set; }
        public DateTime? ContractDate { get; set; }
        public DateTime? NotaryDate { get; set; }
        public bool ContractTypeExclusive { get; set; }
        /// <summary>
        /// CommissionRate and CommissionAmount are stored independently. No code here computes the
        /// amount from the rate and a price, so the two can disagree.
        /// </summary>
        public decimal? CommissionRate { get; set; }
        public decimal? CommissionAmount { get; set; }
        public string PaymentConditions { get; set; }
        /// <summary>
        /// The two payment rates are separate nullable decimals, with no check that they add up to
        /// any total.
        /// </summary>
        public decimal? PaymentRateOnPromissoryContract { get; set; }
        public decimal? PaymentRateOnFinalDeed { get; set; }
    }

    public class ListingDetailAreaModel
    {
        public decimal? GrossArea { get; set; }
        public decimal? NetArea { get; set; }
        public decimal? PlotArea { get; set; }
    }

    public class ListingDetailLanguageModel
    {
        public string PT { get; set; }
        public string ES { get; set; }
        public string EN { get; set; }
        public string FR { get; set; }
    }

    public class ListingDetailAgentModel
    {
        public string AgentId { get; set; }
        public string AgentName { get; set; }
        public bool? AgentRequiredTraining { get; set; }
        public string AgentPhoto { get; set; }
        public ListingDetailAgentRoleModel Role { get; set; }
        public string MySiteUrl { get; set; }
        public string SEOId { get; set; }
        public string PhoneNumber { get; set; }
        /// <summary>
        /// EmailAddress exists only on this agent model, not on ListingWebDetailAgentModel.
        /// </summary>
        public string EmailAddress { get; set; }
    }

    public class ListingDetailAgencyModel
    {
        public int AgencyId { get; set; }
        public string AgencyName { get; set; }
        public string CommercialName { get; set; }
        public string AgencyLogo { get; set; }
        public bool? IsAgencyPartner { get; set; }
        public string AgencyExternalName { get; set; }
        public string Licence { get; set; }
        public string PhoneNumber { get; set; }
    }

    public class ListingDetailPhotoModel
    {
        public int Id { get; set; }
        public string PhotoUrl { get; set; }
        public string ThumbnailUrl { get; set; }
        public int? Order { get; set; }
    }

    public class ListingDetailOpenHouseModel
    {
        public DateTime? OpenHouseDateStart { get; set; }
        public DateTime? OpenHouseDateEnd { get; set; }
        public bool? IsVirtualOpenHouse { get; set; }
        public string VirtualOpenHouseUrl { get; set; }
    }

    public class ListingDetailAgentRoleModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }

    public class ListingDetailMaintenanceStatusModel
    {
        public string OverallStatusTypeDescription { get; set; }
        public string InteriorStatusTypeDescription { get; set; }
        public string RecentMaintenanceWork { get; set; }
        public string FutureMaintenanceWork { get; set; }
    }

    public class ListingDetailStampModel
    {
        public bool HidePrice { get; set; }
        public bool Sold { get; set; }
        public bool Reserved { get; set; }
        public bool DropPrice { get; set; }
    }

    public class ListingDetailSurroundingModel
    {
        public int Id { get; set; }
        /// <summary>
        /// DistanceInMeters is a non-nullable int, so an unknown distance reads as 0. This differs
        /// from SurroundingItem, where the distance is nullable.
        /// </summary>
        public int DistanceInMeters { get; set; }
        public string LocalName { get; set; }
        public string SurroundingTypeDescription { get; set; }
        public string ResourceKeyName { get; set; }
    }

    public class ListingDropPriceModel
    {
        /// <summary>
        /// Date is a non-nullable DateTime, so an entry built without one holds DateTime.MinValue.
        /// </summary>
        public DateTime Date { get; set; }
        public decimal Price { get; set; }
    }

    public class ListingVisitModel
    {
        public DateTime Date { get; set; }
        public string VisitStateTypeDescription { get; set; }
    }

    public class ListingProposalModel
    {
        public DateTime Date { get; set; }
        /// <summary>
        /// ProposedValue defaults to 0 when unset, which a reader cannot tell apart from a real
        /// zero offer.
        /// </summary>
        public decimal ProposedValue { get; set; }
        public string ProposalStatusDescription { get; set; }
        public string AgentName { get; set; }
        public string AgencyName { get; set; }
    }

    public class ListingDetailAddressModel
    {
        public string StreetName { get; set; }
        public string BuildingNumber { get; set; }
        public string FloorNumber { get; set; }
        public string PostalCode { get; set; }
        public string Locality { get; set; }
        public string City { get; set; }
        /// <summary>
        /// Latitude and Longitude are nullable doubles, so a missing coordinate is null rather than
        /// 0, which would be a real point on the map.
        /// </summary>
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public string DoorType { get; set; }
        /// <summary>
        /// FullAddress and AddressLocationFullName are stored as given. Neither is built from the
        /// street, number, postal code or city fields here, so they can differ from those parts.
        /// </summary>
        public string FullAddress { get; set; }
        public string AddressLocationFullName { get; set; }
    }

}
