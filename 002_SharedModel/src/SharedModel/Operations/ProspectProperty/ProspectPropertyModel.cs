/*
 * Flat description of a property: type and subtype, address with coordinates and location levels,
 * areas and counts, registry and energy certificate data, and optional comfort features.
 */
namespace Valratra.Meldavo.SharedModel.Operations.ProspectProperty;

public class ProspectPropertyModel
{
    public int Id { get; set; }
    public int? PropertyTypeId { get; set; }
    public int? PropertySubTypeId { get; set; }
    public string StreetName { get; set; }
    public string FullAddress { get; set; }
    public string PostalCode { get; set; }
    /// <summary>
    /// Non-nullable doubles, so missing coordinates arrive as 0,0 rather than null.
    /// </summary>
    public double Latitude { get; set; }
    public double Longitude { get; set; }
    public string BuildingNumber { get; set; }
    public string Locality { get; set; }
    public string CountryCode { get; set; }
    public string Level2 { get; set; }
    public string Level3 { get; set; }
    public string Level4 { get; set; }
    public int? AddressLocationLevelId { get; set; }
    /// <summary>
    /// Areas, plot area and participation quota are non-nullable decimals and are 0 when omitted.
    /// </summary>
    public decimal GrossArea { get; set; }
    public decimal NetArea { get; set; }
    public int ConstructionYear { get; set; }
    public int TotalWc { get; set; }
    public int TotalBedrooms { get; set; }
    public string MatrixArticleNumber { get; set; }
    public string MatrixArticleFractionLetter { get; set; }
    public string MatrixArticleLicenceNumber { get; set; }
    public string RegistryArticle { get; set; }
    public decimal ParticipationQuota { get; set; }
    public string EnergyCertificateNumber { get; set; }
    public string EnergyCertificateRating { get; set; }
    public int TotalParkingPlaces { get; set; }
    public decimal PlotArea { get; set; }
    /// <summary>
    /// Nullable bools keep three states: null when unset, true or false when given.
    /// </summary>
    public bool? ConditionedAir { get; set; }
    public bool? Heating { get; set; }
    public bool? Pool { get; set; }
}
