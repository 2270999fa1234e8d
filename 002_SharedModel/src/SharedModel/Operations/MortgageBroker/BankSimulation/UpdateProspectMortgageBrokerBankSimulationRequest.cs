/*
 * Contract for updating an existing bank simulation. Its members match
 * ICreateProspectMortgageBrokerBankSimulationRequest apart from Id and ContactSpouseId. It does
 * not inherit from that interface, so a member added to one is not added to the other and must be
 * added there by hand if both should carry it.
 */
using System;
using System.Collections.Generic;
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.ReferenceData;

namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulation
{
    public interface IUpdateProspectMortgageBrokerBankSimulationRequest
    {
        /// <summary>
        /// Non-nullable, so it always holds a value that selects the simulation to update.
        /// </summary>
        int Id { get; set; }
        ProspectMortgageBrokerTaxType? TaxType { get; set; }
        int? ContactId { get; set; }
        /// <summary>
        /// ContactSpouseId has no counterpart in the create request.
        /// </summary>
        int? ContactSpouseId { get; set; }
        int? ProspectMortgageBrokerId { get; set; }
        DateTime? BirthDate { get; set; }
        decimal? MonthlyIncome { get; set; }
        decimal? TotalMortgageValue { get; set; }
        decimal? PropertyPrice { get; set; }
        decimal? PropertyValuationPrice { get; set; }
        /// <summary>
        /// This line lacks the public modifier that the create request uses here, but for interface
        /// members the two forms mean the same.
        /// </summary>
        int? LoanMonths { get; set; }
        decimal? MonthlyIncomeSum1 { get; set; }
        decimal? MonthlyIncomeSum2 { get; set; }
        decimal? MonthlyIncomeSum3 { get; set; }
        decimal? MortgageLoans { get; set; }
        decimal? ConsumerCredit { get; set; }
        decimal? OtherCredits { get; set; }
        decimal? Feeding { get; set; }
        decimal? DomesticPayments { get; set; }
        decimal? DayNursery { get; set; }
        decimal? OtherCharges { get; set; }
        decimal? DownPayment { get; set; }
        decimal? OwnFunds { get; set; }
        ProspectMortgageBrokerLoanType? LoanType { get; set; }
        ProspectMortgageBrokerPurchaseType? PurchaseType { get; set; }
        ProspectMortgageBrokerPropertyType? PropertyType { get; set; }
        ProspectMortgageBrokerPropertyLocation? PropertyLocation { get; set; }
        ProspectMortgageBrokerFinancingType? FinancingType { get; set; }
        string PostalCode { get; set; }
        bool? IsBankProperty { get; set; }
        bool? HasRequestPropertyValuationPrice { get; set; }
        int? PropertyTipologyId { get; set; }
        decimal? GrossMonthlyIncome { get; set; }
        decimal? GrossMonthlyIncomeSum1 { get; set; }
        decimal? GrossMonthlyIncomeSum2 { get; set; }
        decimal? GrossMonthlyIncomeSum3 { get; set; }
        /// <summary>
        /// Annual figures are double while the monthly amounts are decimal, so mixing them in one
        /// calculation needs an explicit cast.
        /// </summary>
        double? AnualGrossIncome { get; set; }
        double? AnualDeductions { get; set; }
        ParishModel Parish { get; set; }
        decimal? GrossBuiltArea { get; set; }
        int? YearBuilt { get; set; }
        /// <summary>
        /// A null list and an empty list are distinct values here, and the consumer has to handle
        /// both.
        /// </summary>
        List<MortgageBrokersContactMonthlySalaray> ContactMonthlySalarayList { get; set; }
        decimal? MaxInstallmentAmount { get; set; }
    }
}
