/*
 * Defines the contract for a request that updates one set of bank reference rates and charges,
 * identified by Id. Every member is a plain get/set property, so an implementing class only
 * carries data. Any checks on the values are left to the code that reads it.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankReferenceRates
{
    public interface IUpdateProspectMortgageBrokerBankReferenceRatesRequest
    {
        int Id { get; set; }
        int? BankId { get; set; }
        int? OrderNumber { get; set; }
        int MaximumAge { get; set; }
        int MaximumLoanYearsAllowed { get; set; }
        /// <summary>
        /// Euribor is text and EuriborValue is a nullable decimal, so the two travel separately and
        /// nothing here ties one to the other.
        /// </summary>
        string Euribor { get; set; }
        decimal? EuriborValue { get; set; }
        double? Spread { get; set; }
        double? Tan { get; set; }
        double? FixedRateYears { get; set; }
        double? FixedRate { get; set; }
        double? InitialCost { get; set; }
        double? EvaluationCommittee { get; set; }
        double? DraftContractPreparation { get; set; }
        double? Formalization { get; set; }
        double? Lvtassessment { get; set; }
        double? LvthouseDeed { get; set; }
        double? DownPaymentPercentage1stHouse { get; set; }
        double? DownPaymentPercentage2ndHouse { get; set; }
        double? DownPaymentPercentageInversion { get; set; }
        double? FixedTaxOpeningComission { get; set; }
        double? VariableTaxOpeningComission { get; set; }
        double? EvaluationCommitteeComission { get; set; }
    }
}
