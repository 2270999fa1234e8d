using Newtonsoft.Json;

namespace Valratra.Meldavo.SharedModel.Models.Listing
{
	/// <summary>
	/// Represents the detailed information of a marketing listing item.
	/// </summary>
	public class ListingMarketingDetailItem
	{
		/// <summary>
		/// Gets or sets the unique identifier of the listing.
		/// </summary>
		[JsonIgnore]
		public int? Id { get; set; }

		/// <summary>
		/// Gets or sets the master identifier of the listing.
		/// </summary>
		[JsonIgnore]
		public int MasterId { get; set; }

		/// <summary>
		/// Gets or sets the agency identifier associated with the listing.
		/// </summary>
		[JsonIgnore]
		public int AgencyId { get; set; }

		/// <summary>
		/// Gets or sets the agent identifier associated with the listing.
		/// </summary>
		[JsonIgnore]
		public string? AgentId { get; set; }

		/// <summary>
		/// Gets or sets the prospect seller identifier associated with the listing.
		/// </summary>
		public int ProspectSellerId { get; set; }

		/// <summary>
		/// Gets or sets the prospect status of the listing.
		/// </summary>
		public string? ProspectStatus { get; set; }

		/// <summary>
		/// Gets or sets the property identifier of the listing.
		/// </summary>
		public int PropertyId { get; set; }

		/// <summary>
		/// Gets or sets the contract number of the listing.
		/// </summary>
		public string? ContractNumber { get; set; }

		/// <summary>
		/// Gets or sets the price of the listing.
		/// </summary>
		public decimal? Price { get; set; }

		/// <summary>
		/// Gets or sets the business type of the listing.
		/// </summary>
		public string BusinessType { get; set; }

		/// <summary>
		/// Gets or sets the property type of the listing.
		/// </summary>
		public string PropertyType { get; set; }

		/// <summary>
		/// Gets or sets the property sub-type of the listing.
		/// </summary>
		public string? PropertySubType { get; set; }

		/// <summary>
		/// Gets or sets the property title in Portuguese.
		/// </summary>
		public string? PropertyTitlePT { get; set; }

		/// <summary>
		/// Gets or sets the property description in Portuguese.
		/// </summary>
		public string? PropertyDescriptionPT { get; set; }

		/// <summary>
		/// Gets or sets the property title in Spanish.
		/// </summary>
		public string? PropertyTitleES { get; set; }

		/// <summary>
		/// Gets or sets the property description in Spanish.
		/// </summary>
		public string? PropertyDescriptionES { get; set; }

		/// <summary>
		/// Gets or sets the property title in English.
		/// </summary>
		public string? PropertyTitleEN { get; set; }

		/// <summary>
		/// Gets or sets the property description in English.
		/// </summary>
		public string? PropertyDescriptionEN { get; set; }

		/// <summary>
		/// Gets or sets the property title in French.
		/// </summary>
		public string? PropertyTitleFR { get; set; }

		/// <summary>
		/// Gets or sets the property description in French.
		/// </summary>
		public string? PropertyDescriptionFR { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the property has a lift.
		/// </summary>
		public bool? HasLift { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the property is on the ground floor.
		/// </summary>
		public bool? IsGroundFloor { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the property is on the top floor.
		/// </summary>
		public bool? IsTopFloor { get; set; }

		/// <summary>
		/// Gets or sets the gross area of the property.
		/// </summary>
		public decimal? GrossArea { get; set; }

		/// <summary>
		/// Gets or sets the net area of the property.
		/// </summary>
		public decimal? NetArea { get; set; }

		/// <summary>
		/// Gets or sets the total number of bedrooms in the property.
		/// </summary>
		public int? TotalBedrooms { get; set; }

		/// <summary>
		/// Gets or sets the total number of WCs in the property.
		/// </summary>
		public int? TotalWC { get; set; }

		/// <summary>
		/// Gets or sets the total number of rooms in the property.
		/// </summary>
		public int? TotalRooms { get; set; }

		/// <summary>
		/// Gets or sets the plot area of the property.
		/// </summary>
		public decimal? PlotArea { get; set; }

		/// <summary>
		/// Gets or sets the total number of half WCs in the property.
		/// </summary>
		public int? TotalHalfWC { get; set; }

		/// <summary>
		/// Gets or sets the total number of parking spaces for the property.
		/// </summary>
		public int? TotalParkingSpaces { get; set; }

		/// <summary>
		/// Gets or sets the total number of apartments per floor.
		/// </summary>
		public int? TotalApartmentsPerFloor { get; set; }

		/// <summary>
		/// Gets or sets the construction year of the property.
		/// </summary>
		public int? ConstructionYear { get; set; }

		/// <summary>
		/// Gets or sets the floor count of the property.
		/// </summary>
		public int? FloorCount { get; set; }

		/// <summary>
		/// Gets or sets the total number of floors in the house.
		/// </summary>
		public int? TotalFloorsOfHouse { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the net area is qualifiable.
		/// </summary>
		public bool NetAreaQualifiable { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the rooms are qualifiable.
		/// </summary>
		public bool RoomsQualifiable { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the WCs are qualifiable.
		/// </summary>
		public bool WCQualifiable { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the property is a private condominium.
		/// </summary>
		public bool? IsPrivateCondominium { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the property has sanitation.
		/// </summary>
		public bool? HasSanitation { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the property is in a land subdivision.
		/// </summary>
		public bool? InLandSubdivision { get; set; }

		/// <summary>
		/// Gets or sets the land format front size of the property.
		/// </summary>
		public decimal? LandFormatFrontSize { get; set; }

		/// <summary>
		/// Gets or sets the land format bottom size of the property.
		/// </summary>
		public decimal? LandFormatBottomSize { get; set; }

		/// <summary>
		/// Gets or sets the public observations about the property.
		/// </summary>
		public string? ObservationsPublic { get; set; }

		/// <summary>
		/// Gets or sets the address location of the property.
		/// </summary>
		public ListingWebDetailAddressModel? Address { get; set; }

		/// <summary>
		/// Gets or sets the lifestyle type of the property.
		/// </summary>
		public string? LifeStyleType { get; set; }

		/// <summary>
		/// Gets or sets the view type of the property.
		/// </summary>
		public string? ViewType { get; set; }

		/// <summary>
		/// Gets or sets the orientation type of the property.
		/// </summary>
		public string? OrientationType { get; set; }

		/// <summary>
		/// Gets or sets the energy performance certificate rating of the property.
		/// </summary>
		public string? EnergyPerformanceCertificateRating { get; set; }

		/// <summary>
		/// Gets or sets the video URL of the property.
		/// </summary>
		public string? VideoURL { get; set; }

		/// <summary>
		/// Gets or sets the virtual reality code of the property.
		/// </summary>
		public string? VirtualRealityCode { get; set; }

		/// <summary>
		/// Gets or sets the listing website master URL.
		/// </summary>
		public string? ListingWebSiteMasterUrl { get; set; }

		/// <summary>
		/// Gets or sets the list of property photos.
		/// </summary>
		public List<PhotoItem>? PropertyPhotoList { get; set; }

		/// <summary>
		/// Gets or sets the list of equipment types in the property.
		/// </summary>
		public List<string>? EquipmentTypeList { get; set; }

		/// <summary>
		/// Gets or sets the list of surrounding types around the property.
		/// </summary>
		public List<SurroundingItem>? SurroundingTypeList { get; set; }

		/// <summary>
		/// Gets or sets the list of room types in the property.
		/// </summary>
		public List<RoomItem>? RoomTypeList { get; set; }

		/// <summary>
		/// Gets or sets the labels associated with the property listing.
		/// </summary>
		public Label Labels { get; set; }

		/// <summary>
		/// Gets or sets the agent information for the property listing.
		/// </summary>
		public AgentInfo? Agent { get; set; }

		/// <summary>
		/// Gets or sets the list of external portals where the property is listed.
		/// </summary>
		public List<string>? ExternalPortals { get; set; }

		/// <summary>
		/// Gets or sets the created date of the listing.
		/// </summary>
		public DateTime? CreatedDate { get; set; }

		/// <summary>
		/// Gets or sets the updated date of the listing.
		/// </summary>
		public DateTime? UpdatedDate { get; set; }
	}
}
