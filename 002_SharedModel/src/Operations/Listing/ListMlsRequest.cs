/*
 * Search filter that IMlsService.Search sends to get MlsList rows back. Most fields are nullable,
 * so a caller can leave them unset. Several come in Min/Max, Low/High or From/To pairs. Three
 * fields start with set values (SortDirection, SortBy and FilterByGroup), and the non-nullable
 * bools NotSeen and Benefit start as false.
 */
using Valratra.Meldavo.SharedModel.Models.Listing;
using Valratra.Meldavo.SharedModel.Operations.Internal;

namespace Valratra.Meldavo.SharedModel.Operations.Listing;

public partial class ListMlsRequest
{
    public string? Id { get; set; }
    public string? Name { get; set; }
    public string? ListingId { get; set; }
    public string? CreatedBy { get; set; }
    public string? City { get; set; }
    public string? From { get; set; }
    public string? To { get; set; }
    public string? ListAgentFullName { get; set; }

    /// <summary>
    /// Starts as "+" when the caller does not set it; assigning null explicitly replaces the
    /// default with null rather than restoring it.
    /// </summary>
    public string? SortDirection { get; set; } = "+";

    /// <summary>
    /// The default sort key names MlsList.ListingContractDate, the double-typed field that
    /// ListingContractDateFrom and ListingContractDateTo below also bound.
    /// </summary>
    public string? SortBy { get; set; } = "ListingContractDate";

    public string? Link { get; set; }

    /// <summary>
    /// A double, matching MlsList.ListingContractDate, so both bounds need the same numeric
    /// encoding as the listings they are compared with.
    /// </summary>
    public double? ListingContractDateFrom { get; set; }

    public double? ListingContractDateTo { get; set; }

    public string? FloorplanPhotos { get; set; }

    public string? ListAgentEmail { get; set; }

    public string? ListAgentMobilePhone { get; set; }

    public string? ListAgentOfficePhone { get; set; }

    public string? ListAgentMlsId { get; set; }

    public string? ListAgentTollFreeTelephone { get; set; }

    public string? ListAgentIdAOR { get; set; }

    public string? ListAgentIdBright { get; set; }

    public string? ListAgentIdMIAMI { get; set; }

    public string? ListAgentIdMFRMLS { get; set; }

    public string? ListOfficeMlsId { get; set; }

    public string? ListingAgreement { get; set; }

    public string? TaxBlock { get; set; }

    public int? SubAgencyCommissionUnit { get; set; }

    public int? SubAgencyCommissionRate { get; set; }

    public string? ListAOR { get; set; }

    public string? ListingAgreementOrg { get; set; }

    public string? AssociationFeeOrg { get; set; }

    public string? TaxFolioNumberOrg { get; set; }

    public string? SpecialListingConditions { get; set; }

    public string? StateCode { get; set; }

    public string? PublicRemarks { get; set; }

    public string? OriginalListPrice { get; set; }

    public string? ListAgentIdMFLBC { get; set; }

    /// <summary>
    /// A non-nullable bool, so it always has a value, false unless set.
    /// </summary>
    public bool NotSeen { get; set; }

    public int? Beds { get; set; }

    public int? Baths { get; set; }

    /// <summary>
    /// Area bounds are doubles, while the garage, bed, bath and price bounds below are ints.
    /// </summary>
    public double? SqFtMin { get; set; }

    public double? SqFtMax { get; set; }

    public int? GarageMin { get; set; }

    public int? GarageMax { get; set; }

    public int? LPriceMin { get; set; }

    public int? LPriceMax { get; set; }

    public bool Benefit { get; set; }

    public string? PropertyType { get; set; }

    public string? PropertySubType { get; set; }

    public string? InteractiveTourURL { get; set; }

    public List<MLSPhoto>? Photos { get; set; }

    public string? PhotosHtml { get; set; }

    public double? TaxAnnualAmount { get; set; }

    public int? ListPriceLow { get; set; }

    public int? ListPriceHigh { get; set; }

    public string? Address { get; set; }

    public string? StreetDirPrefix { get; set; }

    public string? StreetNumberNumeric { get; set; }

    public string? PostalCode { get; set; }

    public string? SubAgencyCompensation { get; set; }

    public string? BuyerAgencyCompensation { get; set; }

    public string? BuyerAgencyCompensationType { get; set; }

    public string? SubAgencyCompensationType { get; set; }

    public string? DualVariableCompensationYN { get; set; }

    public string? TransactionBrokerCompensation { get; set; }

    public string? TransactionBrokerCompensationType { get; set; }

    /// <summary>
    /// The coordinate list and Radius go together; Radius is held as text, not as a number.
    /// </summary>
    public List<Coordinates>? RadiusCoordinates { get; set; }

    public string? Radius { get; set; }

    public string? ConstructionMaterials { get; set; }

    /// <summary>
    /// Starts true, unlike the other bools, so a request built without touching it still carries
    /// true; set it to false explicitly to change that.
    /// </summary>
    public bool FilterByGroup { get; set; } = true;

    public string? PendingTimestamp { get; set; }

    public string? PhotosChangeTimestamp { get; set; }

    public string? CloseDate { get; set; }

    public int? NumberOfUnitsInCommunity { get; set; }

    public string? PropertyTypeOrg { get; set; }
}
