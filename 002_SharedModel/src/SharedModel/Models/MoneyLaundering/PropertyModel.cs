/*
 * Describes a property involved in a money-laundering analysis, linked to it by
 * TransactionMoneyLaunderingAnalysisId, with its classification, address, room counts, areas and
 * sale details. IsValid is evaluated on each read and left out of JSON. It decides whether the
 * fields the analysis needs are present.
 */
using System.Text.Json.Serialization;

namespace Valratra.Meldavo.SharedModel.Models.MoneyLaundering;

public class PropertyModel
{
    public int Id { get; set; }

    public int TransactionMoneyLaunderingAnalysisId { get; set; }

    public string? LegalClassificationTypeDescription { get; set; }

    public string? PropertyTypeDescription { get; set; }

    public string? PropertySubTypeDescription { get; set; }

    public string? AddressStreetName { get; set; }

    public string? AddressBuildingNumber { get; set; }

    public string? AddressFloorNumber { get; set; }

    public string? AddressPostalCode { get; set; }

    public string? AddressLocality { get; set; }

    public string? AddressLocationLevelFullName { get; set; }

    public int? PropertyTotalBedrooms { get; set; }

    public int? PropertyTotalRooms { get; set; }

    public int? PropertyTotalWc { get; set; }

    public decimal? PropertyNetArea { get; set; }

    public decimal? PropertyGrossArea { get; set; }

    public string? BuildingPassbookNumber { get; set; }

    public int? PropertyId { get; set; }

    public string? AgentName { get; set; }

    public string? ContractNumber { get; set; }

    public decimal? SellingPrice { get; set; }

    public string? PhotoUrl { get; set; }

    public string? Description { get; set; }

    /// <summary>
    /// Needs a non-empty classification, type, subtype, street, building number, floor, postal
    /// code, locality and passbook number. It also needs values for the three counts and the two
    /// areas, and zero counts or areas pass because only HasValue is checked.
    /// AddressLocationLevelFullName, SellingPrice, PropertyId, AgentName, ContractNumber, PhotoUrl
    /// and Description are not checked.
    /// </summary>
    [JsonIgnore]
    public bool IsValid =>
        !string.IsNullOrEmpty(LegalClassificationTypeDescription) &&
        !string.IsNullOrEmpty(PropertyTypeDescription) &&
        !string.IsNullOrEmpty(PropertySubTypeDescription) &&
        !string.IsNullOrEmpty(AddressStreetName) &&
        !string.IsNullOrEmpty(AddressBuildingNumber) &&
        !string.IsNullOrEmpty(AddressFloorNumber) &&
        !string.IsNullOrEmpty(AddressPostalCode) &&
        !string.IsNullOrEmpty(AddressLocality) &&
        !string.IsNullOrEmpty(BuildingPassbookNumber) &&
        PropertyTotalBedrooms.HasValue &&
        PropertyTotalRooms.HasValue &&
        PropertyTotalWc.HasValue &&
        PropertyNetArea.HasValue &&
        PropertyGrossArea.HasValue;
}
