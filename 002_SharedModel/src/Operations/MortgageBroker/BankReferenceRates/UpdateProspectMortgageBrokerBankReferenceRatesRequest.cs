/*
 * Full set of one bank's reference rate parameters: identity, order, age and term limits, Euribor
 * choice and value, spread and rates, fees, commissions and down payment percentages. Id and
 * BankId are sent through Refit as "id" and "bankId", and every other field keeps its own name.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankReferenceRates;

using Refit;

public class UpdateProspectMortgageBrokerBankReferenceRatesRequest : IUpdateProspectMortgageBrokerBankReferenceRatesRequest
{
    [AliasAs("id")]
    public int Id { get; set; }
    [AliasAs("bankId")]
    public int? BankId { get; set; }
    public int? OrderNumber { get; set; }
    /// <summary>
    /// MaximumAge and MaximumLoanYearsAllowed are non-nullable, so an omitted value arrives as 0.
    /// </summary>
    public int MaximumAge { get; set; }
    public int MaximumLoanYearsAllowed { get; set; }
    public string? Euribor { get; set; }

    /// <summary>
    /// EuriborValue is decimal while the other rates are double, so mixing them in arithmetic needs
    /// an explicit cast.
    /// </summary>
    public decimal? EuriborValue { get; set; }
    public double? Spread { get; set; }
    public double? Tan { get; set; }
    public double? FixedRateYears { get; set; }
    public double? FixedRate { get; set; }
    public double? InitialCost { get; set; }
    public double? EvaluationCommittee { get; set; }
    public double? DraftContractPreparation { get; set; }
    public double? Formalization { get; set; }
    public double? Lvtassessment { get; set; }
    public double? LvthouseDeed { get; set; }
    public double? DownPaymentPercentage1stHouse { get; set; }
    public double? DownPaymentPercentage2ndHouse { get; set; }
    public double? DownPaymentPercentageInversion { get; set; }
    public double? FixedTaxOpeningComission { get; set; }
    public double? VariableTaxOpeningComission { get; set; }
    public double? EvaluationCommitteeComission { get; set; }
}
