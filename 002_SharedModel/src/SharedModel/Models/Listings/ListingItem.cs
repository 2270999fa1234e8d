using Valratra.Meldavo.SharedModel.Operations;

namespace Valratra.Meldavo.SharedModel.Models.Listing
{
    /// <summary>
    /// Represents an individual listing item.
    /// </summary>
    public class ListingItem
    {
        /// <summary>
        /// Gets or sets the unique identifier for the prospect associated with the listing.
        /// </summary>
        public int ProspectId { get; set; }

        /// <summary>
        /// Gets or sets the contract number for the listing.
        /// </summary>
        public string? ContractNumber { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the master record of the listing.
        /// </summary>
        public int MasterId { get; set; }

        /// <summary>
        /// Gets or sets the business type identifier for the listing.
        /// </summary>
        public int BusinessTypeId { get; set; }

        /// <summary>
        /// Gets or sets the property type identifier for the listing.
        /// </summary>
        public int PropertyTypeId { get; set; }

        /// <summary>
        /// Gets or sets the property sub-type identifier for the listing.
        /// </summary>
        public int? PropertySubTypeId { get; set; }

        /// <summary>
        /// Gets or sets the agent identifier for the listing.
        /// </summary>
        public string? AgentId { get; set; }

        /// <summary>
        /// Gets or sets the agency identifier for the listing.
        /// </summary>
        public int AgencyId { get; set; }

        /// <summary>
        /// Gets or sets the price of the listing.
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// Gets or sets the total number of bedrooms in the listing.
        /// </summary>
        public int? TotalBedrooms { get; set; }

        /// <summary>
        /// Gets or sets the total number of bathrooms in the listing.
        /// </summary>
        public int? TotalBathrooms { get; set; }

        /// <summary>
        /// Gets or sets the full location name of the address for the listing.
        /// </summary>
        public string? AddressLocationFullName { get; set; }

        /// <summary>
        /// Gets or sets the gross area of the listing.
        /// </summary>
        public decimal? AreaGross { get; set; }

        /// <summary>
        /// Gets or sets the net area of the listing.
        /// </summary>
        public decimal? AreaNet { get; set; }

        /// <summary>
        /// Gets or sets the title of the listing.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the property type description.
        /// </summary>
        public string? PropertyTypeDesc { get; set; }

        /// <summary>
        /// Gets or sets the property sub-type description.
        /// </summary>
        public string PropertySubTypeDesc { get; set; }

        /// <summary>
        /// Gets or sets the name of the agent associated with the listing.
        /// </summary>
        public string AgentName { get; set; }

        /// <summary>
        /// Gets or sets the agency name associated with the listing.
        /// </summary>
        public string AgencyName { get; set; }

        /// <summary>
        /// Gets or sets the photo URLs of the listing.
        /// </summary>
        public string? Photo { get; set; }

        /// <summary>
        /// Get or sets the Total Photos
        /// </summary>
        public int TotalPhotos { get; set; }

        /// <summary>
        /// Gets or sets the agent photo URL.
        /// </summary>
        public string? AgentPhoto { get; set; }

        /// <summary>
        /// Gets or sets the contract type sort order for the listing.
        /// </summary>
        public int? ContractTypeOrder { get; set; }

        /// <summary>
        /// Gets or sets the contract date of the listing.
        /// </summary>
        public DateTime ContractDate { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the listing is fully financed.
        /// </summary>
        public bool FullyFinanced { get; set; }

        public int? BankId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the listing has qualifiable rooms.
        /// </summary>
        public bool RoomsQualifiable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the contract type is exclusive.
        /// </summary>
        public bool ContractTypeExclusive { get; set; }

        /// <summary>
        /// Gets or sets the characteristics of the listing in CSV format.
        /// </summary>
        public string? Characteristics { get; set; }

        /// <summary>
        /// Gets or sets the timestamp of the listing.
        /// </summary>
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// Gets or sets the notary date of the listing.
        /// </summary>
        public DateTime? NotaryDate { get; set; }

        /// <summary>
        /// Gets or sets the total number of half bathrooms in the listing.
        /// </summary>
        public int? TotalHalfWc { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the listing's net area is qualifiable.
        /// </summary>
        public bool? NetAreaQualifiable { get; set; }

        /// <summary>
        /// Gets or sets the default currency ID for the listing.
        /// </summary>
        public int? CurrencyDefaultId { get; set; }

        /// <summary>
        /// Gets or sets the view type ID for the listing.
        /// </summary>
        public int? ViewTypeId { get; set; }

        /// <summary>
        /// Gets or sets the maintenance status type ID for the listing.
        /// </summary>
        public int? MaintenanceStatusTypeId { get; set; }

        /// <summary>
        /// Gets or sets the open house end date and time for the listing.
        /// </summary>
        public DateTime? OpenHouseDateEnd { get; set; }

        /// <summary>
        /// Gets or sets the lifestyle type ID for the listing.
        /// </summary>
        public int? LifeStyleTypeId { get; set; }

        /// <summary>
        /// Gets or sets the latitude of the listing's address.
        /// </summary>
        public double? Latitude { get; set; }

        /// <summary>
        /// Gets or sets the longitude of the listing's address.
        /// </summary>
        public double? Longitude { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the agent requires training for the listing.
        /// </summary>
        public bool? AgentRequiredTraining { get; set; }

        /// <summary>
        /// Gets or sets the agency logo URL.
        /// </summary>
        public string? AgencyLogo { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the agency is a partner.
        /// </summary>
        public bool? IsAgencyPartner { get; set; }


        /// <summary>
        /// Gets or sets a value indicating whether the photos are cached with an image resizer.
        /// </summary>
        public bool PhotosImageResizerCache { get; set; }

        /// <summary>
        /// Gets or sets the external name of the agency.
        /// </summary>
        public string? AgencyExternalName { get; set; }

        /// <summary>
        /// Gets or sets the campaign associated with the listing.
        /// </summary>
        public int? Campaign { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the listing is enabled for the website rents section.
        /// </summary>
        public bool WebsiteRentsEnable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the listing is enabled for the website second homes section.
        /// </summary>
        public bool WebsiteSecondHomesEnable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the listing is enabled for the website fine homes section.
        /// </summary>
        public bool WebsiteFineHomesEnable { get; set; }

        /// <summary>
        /// Gets or sets the total number of parking spaces for the listing.
        /// </summary>
        public int? TotalParkingSpaces { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the listing is enabled for Low Cost Rent IHRU.
        /// </summary>
        public bool? LowCostRentIhru { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the listing is exempt from the visibility rule.
        /// </summary>
        public bool? ExceptionVisibilityRule { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the listing has a virtual open house.
        /// </summary>
        public bool? IsVirtualOpenHouse { get; set; }

        /// <summary>
        /// Gets or sets the URL for the virtual open house.
        /// </summary>
        public string? VirtualOpenHouseUrl { get; set; }

        /// <summary>
        /// Gets or sets the open house start date and time for the listing.
        /// </summary>
        public DateTime? OpenHouseDateStart { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the listing is residential.
        /// </summary>
        public bool? ResidentialQualifiable { get; set; }

        /// <summary>
        /// Gets or sets the maintenance status of the listing.
        /// </summary>
        public string? MaintenanceStatus { get; set; }

        /// <summary>
        /// Gets or sets the agent's personal website URL.
        /// </summary>
        public string? AgentMySite { get; set; }

        /// <summary>
        /// Gets or sets the agent's phone number for the listing.
        /// </summary>
        public string? Phone { get; set; }

        /// <summary>
        /// Gets or sets the agent's SEO ID for the listing.
        /// </summary>
        public string? AgentSEOId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the price is hidden.
        /// </summary>
        public bool HidePrice { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to apply a price drop to the listing.
        /// </summary>
        public bool DropPrice { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the listing is reserved.
        /// </summary>
        public bool Reserved { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the listing is sold.
        /// </summary>
        public bool Sold { get; set; }
    }


    /// <summary>
    /// Represents the basic information of a prospect.
    /// </summary>
    public class ProspectBasicInfo
    {
        /// <summary>
        /// Gets or sets the unique identifier for the prospect seller.
        /// </summary>
        public int ProspectSellerId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the property.
        /// </summary>
        public int PropertyId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the agent.
        /// </summary>
        public string? AgentId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the agency.
        /// </summary>
        public int AgencyId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the master record.
        /// </summary>
        public int MasterId { get; set; }
    }

    /// <summary>
    /// Represents labels indicating various properties of the listing.
    /// </summary>
    public class Label
    {
        /// <summary>
        /// Gets or sets a value indicating whether the price drop is applied.
        /// </summary>
        public bool DropPrice { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the price is hidden.
        /// </summary>
        public bool HidePrice { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the property is fully financed.
        /// </summary>
        public bool FullyFinanced { get; set; }
    }

    /// <summary>
    /// Represents photo items for a listing.
    /// </summary>
    public class PhotoItem
    {
        /// <summary>
        /// Gets or sets the order number of the photo.
        /// </summary>
        public int? OrderNumber { get; set; }

        /// <summary>
        /// Gets or sets the filename of the photo.
        /// </summary>
        public string? FileName { get; set; }
    }

    /// <summary>
    /// Represents equipment items for a listing.
    /// </summary>
    public class EquipmentItem
    {
        /// <summary>
        /// Gets or sets the unique identifier for the property.
        /// </summary>
        public int PropertyId { get; set; }

        /// <summary>
        /// Gets or sets the name of the equipment.
        /// </summary>
        public string? EquipmentName { get; set; }
    }

    /// <summary>
    /// Represents surrounding items for a listing.
    /// </summary>
    public class SurroundingItem
    {
        /// <summary>
        /// Gets or sets the name of the surrounding item.
        /// </summary>
        public string? Name { get; set; }

        /// <summary>
        /// Gets or sets the place of the surrounding item.
        /// </summary>
        public string? Place { get; set; }

        /// <summary>
        /// Gets or sets the distance in meters of the surrounding item.
        /// </summary>
        public int? DistanceInMeters { get; set; }
    }

    /// <summary>
    /// Represents rooms items for a listing.
    /// </summary>
    public class RoomItem
    {
        /// <summary>
        /// Gets or sets the name of the room item.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the area of the room item.
        /// </summary>
        public decimal? Area { get; set; }
    }


    /// <summary>
    /// Represents the information of an agent.
    /// </summary>
    public class AgentInfo
    {
        /// <summary>
        /// Gets or sets the unique identifier for the agent.
        /// </summary>
        public string? Id { get; set; }

        /// <summary>
        /// Gets or sets the name of the agent.
        /// </summary>
        public string? Name { get; set; }

        /// <summary>
        /// Gets or sets the email address of the agent.
        /// </summary>
        public string? EmailAddress { get; set; }

        /// <summary>
        /// Gets or sets the role of the agent.
        /// </summary>
        public string? Role { get; set; }

        /// <summary>
        /// Gets or sets the telephone number of the agent.
        /// </summary>
        public string? TelephoneNumber { get; set; }

        /// <summary>
        /// Gets or sets the photo URL of the agent.
        /// </summary>
        public string? Photo { get; set; }

        /// <summary>
        /// Gets or sets the personal website URL of the agent.
        /// </summary>
        public string? MySiteUrl { get; set; }

        /// <summary>
        /// Gets or sets the agency information of the agent.
        /// </summary>
        public AgencyInfo? Agency { get; set; }
    }

    /// <summary>
    /// Represents the information of an agency.
    /// </summary>
    public class AgencyInfo
    {
        /// <summary>
        /// Gets or sets the unique identifier for the agency.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the name of the agency.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the commercial name of the agency.
        /// </summary>
        public string CommercialName { get; set; }

        /// <summary>
        /// Gets or sets the licence number of the agency.
        /// </summary>
        public string? Licence { get; set; }

        /// <summary>
        /// Gets or sets the address information of the agency.
        /// </summary>
        public ListingWebDetailAddressModel? Address { get; set; }

        /// <summary>
        /// Gets or sets the email address of the agency.
        /// </summary>
        public string EmailAddress { get; set; }

        /// <summary>
        /// Gets or sets the telephone number of the agency.
        /// </summary>
        public string TelephoneNumber { get; set; }

        /// <summary>
        /// Gets or sets the logo URL of the agency.
        /// </summary>
        public string Logo { get; set; }
    }

    /// <summary>
    /// Represents the information of an agency.
    /// </summary>
    public class AgencyInfo2
    {
        /// <summary>
        /// Gets or sets the unique identifier for the agency.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the name of the agency.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the commercial name of the agency.
        /// </summary>
        public string CommercialName { get; set; }
    }

    /// <summary>
    /// Represents the response for listing suggestions.
    /// </summary>
    public class ListingSuggestionResponse
    {
        /// <summary>
        /// Gets or sets the list of listing suggestions.
        /// </summary>
        public BaseListResponse<ListingItem> Suggestions { get; set; }

        /// <summary>
        /// Gets or sets the base prospect information for the suggestions.
        /// </summary>
        public Models.Prospects.Prospect? BaseProspect { get; set; }
    }


    public class ListingWebDetailAddressModel
    {
        public string? StreetName { get; set; }
        public string? BuildingNumber { get; set; }
        public string? FloorNumber { get; set; }
        public string? PostalCode { get; set; }
        public string? Locality { get; set; }
        public string? City { get; set; }
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public string? DoorType { get; set; }
        public string? FullAddress { get; set; }
        public string? AddressLocationFullName { get; set; }
    }
}
