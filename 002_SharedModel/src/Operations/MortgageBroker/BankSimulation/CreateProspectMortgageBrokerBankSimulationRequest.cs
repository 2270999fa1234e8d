/*
 * Inputs for a bank simulation: contact and broker record ids, birth date, net and gross income
 * with three numbered extra sums each, credits and expenses, loan and property figures, and
 * classification enums. Parish, area, year built, a monthly salary list and a maximum installment
 * amount are also included. Every property is nullable, so a caller fills only what it knows and
 * each reader must handle null.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulation;
using Enums.MortgageBroker;
using Models.MortgageBroker;
using Models.ReferenceData;
using System;
using System.Collections.Generic;

public class CreateProspectMortgageBrokerBankSimulationRequest : ICreateProspectMortgageBrokerBankSimulationRequest
{
    public ProspectMortgageBrokerTaxType? TaxType { get; set; }

    public int? ContactId { get; set; }

    public int? ProspectMortgageBrokerId { get; set; }

    public DateTime? BirthDate { get; set; }

    public decimal? MonthlyIncome { get; set; }

    public decimal? OthersExpenses { get; set; }

    public decimal? TotalMortgageValue { get; set; }

    public decimal? PropertyPrice { get; set; }

    public decimal? PropertyValuationPrice { get; set; }

    public int? LoanMonths { get; set; }

    /// <summary>
    /// The numbered sums sit beside MonthlyIncome, and GrossMonthlyIncomeSum1 to 3 mirror them for
    /// gross amounts.
    /// </summary>
    public decimal? MonthlyIncomeSum1 { get; set; }

    public decimal? MonthlyIncomeSum2 { get; set; }

    public decimal? MonthlyIncomeSum3 { get; set; }

    public decimal? MortgageLoans { get; set; }

    public decimal? ConsumerCredit { get; set; }

    public decimal? OtherCredits { get; set; }

    public decimal? Feeding { get; set; }

    public decimal? DomesticPayments { get; set; }

    public decimal? DayNursery { get; set; }

    public decimal? OtherCharges { get; set; }

    public decimal? DownPayment { get; set; }

    public decimal? OwnFunds { get; set; }

    public ProspectMortgageBrokerLoanType? LoanType { get; set; }

    public ProspectMortgageBrokerPurchaseType? PurchaseType { get; set; }
    public ProspectMortgageBrokerPropertyType? PropertyType { get; set; }
    public ProspectMortgageBrokerPropertyLocation? PropertyLocation { get; set; }

    public ProspectMortgageBrokerFinancingType? FinancingType { get; set; }

    public string? PostalCode { get; set; }

    public bool? IsBankProperty { get; set; }

    public bool? HasRequestPropertyValuationPrice { get; set; }

    public int? PropertyTipologyId { get; set; }
    public decimal? GrossMonthlyIncome { get; set; }
    public decimal? GrossMonthlyIncomeSum1 { get; set; }
    public decimal? GrossMonthlyIncomeSum2 { get; set; }
    public decimal? GrossMonthlyIncomeSum3 { get; set; }
    /// <summary>
    /// AnualGrossIncome and AnualDeductions are double, unlike the decimal monthly figures, so
    /// combining them needs an explicit cast.
    /// </summary>
    public double? AnualGrossIncome { get; set; }
    public double? AnualDeductions { get; set; }
    public ParishModel? Parish { get; set; }
    public decimal? GrossBuiltArea { get; set; }
    public int? YearBuilt { get; set; }
    /// <summary>
    /// Null when not sent rather than an empty list, so check it before enumerating.
    /// </summary>
    public List<MortgageBrokersContactMonthlySalaray>? ContactMonthlySalarayList { get; set; }
    public decimal? MaxInstallmentAmount { get; set; }
}
