/*
 * Summarizes one mortgage broker process. It holds holder and guarantor names, purchase and loan
 * type, the evaluated, approved and transaction values, the term, tax type, spread, Tan and
 * monthly value. It also holds the bank simulation response as both an id and text, the
 * commission, an associated business flag and the process owner name.
 */
using Valratra.Meldavo.SharedModel.Enums;
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker
{
    public class ProspectMortgageBrokerSummaryItem
    {
        public int Id { get; set; }
        public int? AgencyId { get; set; }
        public int? MasterId { get; set; }
        public string[] Holders { get; set; }
        public string[] Guarantors { get; set; }
        public EnumDataItem PurchaseType { get; set; }
        public EnumDataItem LoanType { get; set; }
        public decimal? EvaluationRatedValue { get; set; }
        public decimal? TotalMortgageValueApprovedByBank { get; set; }
        public decimal? TransactionValue { get; set; }
        /// <summary>
        /// Deadline is an int with no unit stated here, while the money fields are nullable
        /// decimals.
        /// </summary>
        public int? Deadline { get; set; }
        public ProspectMortgageBrokerTaxType? TaxType { get; set; }
        public decimal? Spread { get; set; }
        public decimal? Tan { get; set; }
        public decimal? MonthlyValue { get; set; }
        public int? BankSimulationResponseId { get; set; }
        public string BankSimulationResponse { get; set; }
        public decimal? CommissionValue { get; set; }
        public bool HasAssociatedBusiness { get; set; }
        public string ProcessOwner { get; set; }
    }
}
