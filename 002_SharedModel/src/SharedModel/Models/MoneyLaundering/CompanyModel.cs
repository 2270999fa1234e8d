/*
 * Describes a company taking part in a money-laundering analysis, linked to that analysis by
 * TransactionMoneyLaunderingAnalysisId, with IsValid reporting whether its required fields are
 * filled in.
 */
using System.Text.Json.Serialization;

namespace Valratra.Meldavo.SharedModel.Models.MoneyLaundering;

public class CompanyModel
{
    public int Id { get; set; }

    public int TransactionMoneyLaunderingAnalysisId { get; set; }

    public string? Name { get; set; }

    public string? FiscalIdNumber { get; set; }

    public string? PhotoUrl { get; set; }

    public string? Type { get; set; }

    public string? ActivityCode { get; set; }

    public string? Location { get; set; }

    public string? Country { get; set; }

    /// <summary>
    /// Requires a non-empty Type, Name, FiscalIdNumber, ActivityCode and Country, while PhotoUrl
    /// and Location may stay empty; JsonIgnore keeps this computed value out of JSON.
    /// </summary>
    [JsonIgnore]
    public bool IsValid =>
        !string.IsNullOrEmpty(Type)
        && !string.IsNullOrEmpty(Name)
        && !string.IsNullOrEmpty(FiscalIdNumber)
        && !string.IsNullOrEmpty(ActivityCode)
        && !string.IsNullOrEmpty(Country);
}
