/*
 * Input for calculating a simulation: an optional bank, loan choices, birth date, income, credits
 * and down payment, a required BasedOnDownPayment flag, and optional property value, mortgage
 * value and loan months.
 */
using System;
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;

namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Simulation
{
    public interface ICalculateProspectMortgageBrokerSimulationRequest
    {
        int? BankId { get; set; }
        ProspectMortgageBrokerLoanType? LoanType { get; set; }
        ProspectMortgageBrokerPurchaseType? PurchaseType { get; set; }
        ProspectMortgageBrokerFinancingType? FinancingType { get; set; }
        ProspectMortgageBrokerPropertyLocation? PropertyLocation { get; set; }
        DateTime? BirthDate { get; set; }
        decimal? MonthlyIncome { get; set; }
        decimal? OtherCredits { get; set; }
        decimal? DownPayment { get; set; }
        bool BasedOnDownPayment { get; set; }
        /// <summary>
        /// PropertyValue and MortgageValue are double while the money fields above are decimal.
        /// </summary>
        double? PropertyValue { get; set; }
        double? MortgageValue { get; set; }
        int? LoanMonths { get; set; }
    }
}
