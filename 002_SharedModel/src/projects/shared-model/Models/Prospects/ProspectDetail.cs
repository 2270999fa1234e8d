/*
 * Holds the full detail of one listed property as a tree. ProspectDetail carries the scalar fields
 * plus one ProspectAddress and lists of photos, equipment, amenities, rooms, surroundings and
 * connectors, each a small settable record declared here. Titles and descriptions use one property
 * per language rather than a keyed map, so a new language needs new members. Several ids that
 * Prospect holds as ints are strings here, and most numbers are nullable. Callers must test
 * HasValue before arithmetic. No list has an initializer, so each stays null until it is assigned.
 */
namespace Valratra.Meldavo.SharedModel.Models.Prospects
{
    /// <summary>
    /// ProspectId, ContactId and AgencyId are the only value-type members that are not nullable, so
    /// they read 0 when unset. Every other number, date and flag can be null.
    /// </summary>
    public class ProspectDetail
	{
		public int ProspectId { get; set; }

		public DateTime? ActivationDate { get; set; }
		public decimal? Price { get; set; }
        /// <summary>
        /// CommissionRate and CommissionAmount are stored side by side. Nothing here keeps the
        /// amount equal to Price times the rate, so changing one does not update the other.
        /// </summary>
        public decimal? CommissionRate { get; set; }
        public decimal? CommissionAmount { get; set; }
		/// <summary>
		/// There are six titles but only four WebsiteC21Description members (PT, ES, FR, EN), so Ru
		/// and Cn titles have no matching description member.
		/// </summary>
		public string TitlePt { get; set; }
		public string TitleEs { get; set; }
		public string TitleEn { get; set; }
		public string TitleFr { get; set; }
		public string TitleRu { get; set; }
		public string TitleCn { get; set; }
		public string WebsiteC21DescriptionPT { get; set; }
        public string WebsiteC21DescriptionES { get; set; }
        public string WebsiteC21DescriptionFR { get; set; }
        public string WebsiteC21DescriptionEN { get; set; }
        public string PropertyDescription { get; set; }
		public string BusinessTypeName { get; set; }
		/// <summary>
		/// PropertyTypeId and PropertySubTypeId are strings here but ints in Prospect. Code that
		/// compares the two must convert one side.
		/// </summary>
		public string PropertyTypeId { get; set; }
		public string PropertyTypeDesc { get; set; }
		public string PropertySubTypeId { get; set; }
		public string PropertySubTypeDesc { get; set; }
		public string ContractNumber { get; set; }
		public int ContactId { get; set; }

        /// <summary>
        /// Status comes as a name, a string id and an optional order number. ProspectBuyerDetail
        /// holds its status id as an int instead.
        /// </summary>
        public string ProspectStatus { get; set; }
        public string ProspectStatusId { get; set; }
        public int? ProspectStatusOrder { get; set; }
        public string AgentId { get; set; }
		public string AgentName { get; set; }
		public string AgentPhoto { get; set; }
		public string AgentEmail { get; set; }
		public string AgentPhone { get; set; }
		public int AgencyId { get; set; }
		public string AgencyName { get; set; }
        /// <summary>
        /// Address is null until assigned, so access its parts through a null check. It carries its
        /// own Latitude and Longitude.
        /// </summary>
        public ProspectAddress Address { get; set; }
        public int? PropertyViewTypeId { get; set; }
        public string PropertyViewType { get; set; }
		public int? PropertyOrientationTypeId { get; set; }
		public string PropertyOrientationType { get; set; }
		public int? PropertyInteriorStatusId { get; set; }
		public string PropertyInteriorStatus { get; set; }
		public int? PropertyExteriorStatusId { get; set; }
		public string PropertyExteriorStatus { get; set; }
		public string PropertyLifeStyleTypeId { get; set; }
		public string PropertyLifeStyleTypeName { get; set; }
		public decimal? PropertyGrossArea { get; set; }
		public decimal? PropertyNetArea { get; set; }
		public int? PropertyTotalBedrooms { get; set; }
		public int? PropertyTotalWc { get; set; }
		public int? PropertyTotalRooms { get; set; }
		public decimal? PropertyCondoValue { get; set; }
		public bool? PropertyIsPrivateCondominium { get; set; }
		public bool? PropertyIsTopFloor { get; set; }
		public bool? PropertyIsGroundFloor { get; set; }
        /// <summary>
        /// PropertyHasLift and HasLift further down are two separate nullable flags, and nothing
        /// here keeps them equal.
        /// </summary>
        public bool? PropertyHasLift { get; set; }
        public string PropertyParkingTypeName { get; set; }
		public int? PropertyParkingSpaces { get; set; }
		public string PropertyParkingNotes { get; set; }
		public string PropertyRecentMaintenanceWork { get; set; }
		public string PropertyFutureMaintenanceWork { get; set; }
		public string PropertyBuildingRecentMaintenanceWork { get; set; }	
		public string PropertyBuildingFutureMaintenanceWork { get; set; }	
		public bool? HasSanitation { get; set; }
		public bool? InLandSubdivision { get; set; }	
		public string PropertyBuildingConstructionTypeName { get; set; }
		public int? PropertyBuildingTotalApartmentsPerFloor { get; set; }
		public string PropertyBuildingRoofingMaterialTypeName { get; set; }
		public string PropertyBuildingBuildingStyleTypeName { get; set; }
		public int? PropertyBuildingConstructionYear { get; set; }
		public int? PropertyBuildingFloorCount { get; set; }
		public string PropertyBuildingFacadeConstructionMaterialTypeName { get; set; }
		public int? PropertyBuildingTotalFloorsOfHouse { get; set; }
		public decimal? PropertyBuildingMaintenanceValue { get; set; }
		public int? PropertyBuildingLandFormatTypeName { get; set; }
		public decimal? PropertyBuildingLandFormatFrontSize { get; set; }
		public decimal? PropertyBuildingLandFormatBottomSize { get; set; }
        public string PropertyBuildingLandCertificateParameters { get; set; }		
		public string ProspectPrivateObservation { get; set; }
        public string ProspectPublicObservation { get; set; }
        /// <summary>
        /// The UDAAnalytics members mix text (Demand, MarketTime) with nullable decimals
        /// (OverPricing, OverPricingUdaprice).
        /// </summary>
        public string UDAAnalyticsDemand { get; set; }
		public decimal? UDAAnalyticsOverPricing { get; set; }
		public string UDAAnalyticsMarketTime { get; set; }
		public decimal? UDAAnalyticsOverPricingUdaprice { get; set; }
		public bool? HasLift { get; set; }
		public string VideoUrl { get; set; }		
        /// <summary>
        /// Each photo carries its own OrderNumber, and this list is not sorted by it here. Any
        /// sorting is left to the caller, and a null OrderNumber gives a photo no position.
        /// </summary>
        public List<ProspectPhoto> Photos { get; set; }
		public List<PropertyEquipment> Equipments { get; set; }
		public List<ProspectAmenity> Amenities { get; set; }
		public List<PropertyRoom> PropertyRooms { get; set; }
		public List<PropertySurrounding> Surroundings { get; set; }
		public List<ProspectConnector> Connectors { get; set; }
    }

    /// <summary>
    /// Every member, including both ids, is nullable, so an equipment entry can arrive with only a
    /// type name.
    /// </summary>
    public class PropertyEquipment
    {
        public int? Id { get; set; }
        public int? PropertyId { get; set; }
        public int? EquipmentTypeId { get; set; }
        public string EquipmentTypeName { get; set; }
    }

    /// <summary>
    /// Id may be null while ConnectorId always holds a number, 0 when unset. ConnectorIconCssClass
    /// carries a CSS class name for drawing the connector's icon.
    /// </summary>
    public class ProspectConnector
    {
        public int? Id { get; set; }
        public int ConnectorId { get; set; }
        public string ConnectorName { get; set; }
        public string ConnectorIconCssClass { get; set; }
    }

    /// <summary>
    /// Unlike PropertyEquipment, all ids here are non-nullable ints, so missing ids read 0 rather
    /// than null.
    /// </summary>
    public class ProspectAmenity
    {
        public int Id { get; set; }
        public int ProspectId { get; set; }
        public int AmenityTypeId { get; set; }
        public string AmenityTypeName { get; set; }
    }

    /// <summary>
    /// DistanceInMeters holds whole meters, so a place 1.5 km away is stored as 1500. A null value
    /// means no distance is known.
    /// </summary>
    public class PropertySurrounding
    {
        public int? Id { get; set; }
        public int? SurroundingTypeId { get; set; }
        public string SurroundingTypeName { get; set; }
        public string Name { get; set; }
        public int? DistanceInMeters { get; set; }
    }

    /// <summary>
    /// Photos hold only an optional position and a URL.
    /// </summary>
    public class ProspectPhoto
    {
        public int? OrderNumber { get; set; }
        public string PhotoUrl { get; set; }
    }

    /// <summary>
    /// Area is a nullable decimal, so a room without a measured area keeps null.
    /// </summary>
    public class PropertyRoom
    {
        public int? Id { get; set; }
        public int? RoomTypeId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public decimal? Area { get; set; }
    }

    /// <summary>
    /// ProspectAddress is shared by ProspectDetail and ProspectDetailResume. FullAddress and
    /// AddressLocationFullName are stored strings and are not built from StreetName, BuildingNumber
    /// and the other parts.
    /// </summary>
    public class ProspectAddress
    {
        public string StreetName { get; set; }
        public string BuildingNumber { get; set; }
        public string Locality { get; set; }
        public string PostalCode { get; set; }
        public string FloorNumber { get; set; }
        public string City { get; set; }
        public int? LocationLevelId { get; set; }
        public string FullAddress { get; set; }
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public string AddressLocationFullName { get; set; }
    }

}
