/*
 * Plain data carriers for the web detail view of a property listing. ListingDetailWeb is the root
 * object. It holds one nested model each for areas, contract, localized text, address, agent,
 * agency, maintenance status, open house and status flags, plus lists of surroundings, photos and
 * equipment names. The types hold no logic and check no rules, so every value is whatever the
 * producer set. Reference-typed properties have no initializers and start as null, so a reader
 * must null-check nested objects and lists. The address type, ListingWebDetailAddressModel, is
 * declared alongside ListingItem in the same namespace.
 */
namespace Valratra.Meldavo.SharedModel.Models.Listing;
/// <summary>
/// Has the same root fields as ListingDetail in this namespace, plus IsMemberFavoriteProspect. It
/// lacks orientation, rooms, building data, the characteristics string, the creation date, and the
/// price-drop, visit and proposal lists.
/// </summary>
public class ListingDetailWeb
{

    public int ProspectId { get; set; }
    public int PropertyId { get; set; }
    public int MasterId { get; set; }
    public int ProspectStatusId { get; set; }
    public bool IsMemberFavoriteProspect { get; set; }
    /// <summary>
    /// The counts are nullable, so null means no value was supplied, which is not the same as a
    /// real 0.
    /// </summary>
    public int? TotalBedrooms { get; set; }
    public int? TotalBathrooms { get; set; }
    public int? TotalHalfWc { get; set; }
    public bool? ResidentialQualifiable { get; set; }
    public string? BusinessTypeDescription { get; set; }
    public int BusinessTypeId { get; set; }
    public string? PropertyTypeDescription { get; set; }
    public string? PropertySubTypeDescription { get; set; }
    public bool? NetAreaQualifiable { get; set; }
    public bool? RoomsQualifiable { get; set; }
    public bool? WCQualifiable { get; set; }
    public ListingWebDetailAreaModel Areas { get; set; }
    public ListingWebDetailContractModel Contract { get; set; }
    public ListingWebDetailLanguageModel Title { get; set; }
    public ListingWebDetailLanguageModel Description { get; set; }
    public ListingWebDetailAddressModel Address { get; set; }
    public ListingWebDetailAgentModel Agent { get; set; }
    public ListingWebDetailAgencyModel Agency { get; set; }
    public List<ListingWebDetailSurroundingModel> SurroundingList { get; set; }
    public ListingWebDetailMaintenanceStatusModel MaintenanceStatus { get; set; }
    public List<ListingWebDetailPhotoModel> PhotoList { get; set; }
    public ListingWebDetailOpenHouseModel OpenHouse { get; set; }
    public ListingWebDetailStampModel Stamps { get; set; }
    public string? LifeStyleTypeDescription { get; set; }
    public string? ViewTypeDescription { get; set; }
    public int? TotalParkingSpaces { get; set; }
    public List<string> EquipmentTypeList { get; set; }
    public int? ConstructionYear { get; set; }
    public string EnergeticCertificate { get; set; }
    /// <summary>
    /// This is a non-nullable bool, so an unset value reads as false.
    /// </summary>
    public bool RequiresEnergyPerformanceCertificate { get; set; }
    public string VirtualRealityCode { get; set; }
    public string VideoURL { get; set; }
    public string HabitationLicenseNumber { get; set; }
    public string HabitationLicenseEmittedBy { get; set; }

}

public class ListingWebDetailContractModel
{
    /// <summary>
    /// Price is nullable and kept apart from Stamps.HidePrice, so Price can still carry a value
    /// while HidePrice is true.
    /// </summary>
    public decimal? Price { get; set; }
    public string Number { get; set; }
    public DateTime? ContractDate { get; set; }
    public DateTime? NotaryDate { get; set; }
    public bool ContractTypeExclusive { get; set; }
}
public class ListingWebDetailAreaModel
{
    public decimal? GrossArea { get; set; }
    public decimal? NetArea { get; set; }
    public decimal? PlotArea { get; set; }
}
public class ListingWebDetailLanguageModel
{
    /// <summary>
    /// These are four independent strings, and any of them may be null or empty. No fallback from
    /// one to another is applied here.
    /// </summary>
    public string PT { get; set; }
    public string ES { get; set; }
    public string EN { get; set; }
    public string FR { get; set; }
}
public class ListingWebDetailAgentModel
{
    /// <summary>
    /// AgentId is a string while AgencyId is an int, so the two keys are not interchangeable.
    /// </summary>
    public string? AgentId { get; set; }
    public string? AgentName { get; set; }
    public bool? AgentRequiredTraining { get; set; }
    public string? AgentPhoto { get; set; }
    public ListingWebDetailAgentRoleModel Role { get; set; }
    public string MySiteUrl { get; set; }
    public string SEOId { get; set; }
    public string? PhoneNumber { get; set; }
}
public class ListingWebDetailAgencyModel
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
public class ListingWebDetailPhotoModel
{
    public int Id { get; set; }
    public string PhotoUrl { get; set; }
    public string ThumbnailUrl { get; set; }
    /// <summary>
    /// Order is nullable, and nothing here sorts PhotoList by it. The list keeps whatever order the
    /// producer gave it.
    /// </summary>
    public int? Order { get; set; }
}
public class ListingWebDetailOpenHouseModel
{
    public DateTime? OpenHouseDateStart { get; set; }
    public DateTime? OpenHouseDateEnd { get; set; }
    public bool? IsVirtualOpenHouse { get; set; }
    public string VirtualOpenHouseUrl { get; set; }
}
public class ListingWebDetailAgentRoleModel
{
    public string? Id { get; set; }
    public string? Name { get; set; }
}
public class ListingWebDetailMaintenanceStatusModel
{
    public string? OverallStatusTypeDescription { get; set; }
    public string? InteriorStatusTypeDescription { get; set; }
    public string? RecentMaintenanceWork { get; set; }
    public string? FutureMaintenanceWork { get; set; }
}
public class ListingWebDetailStampModel
{
    /// <summary>
    /// These are four independent flags, each false by default. Nothing here stops Sold and
    /// Reserved from both being true.
    /// </summary>
    public bool HidePrice { get; set; }
    public bool Sold { get; set; }
    public bool Reserved { get; set; }
    public bool DropPrice { get; set; }
}
public class ListingWebDetailSurroundingModel
{
    public int Id { get; set; }
    /// <summary>
    /// This is a non-nullable int, so a missing distance reads as 0.
    /// </summary>
    public int DistanceInMeters { get; set; }
    public string LocalName { get; set; }
    public string SurroundingTypeDescription { get; set; }
    public string ResourceKeyName { get; set; }
}
