// Stand-in for the Meldavo back end: the mortgage calculators (loan years, installments, financing by income and own funds, bank comparison).
using Valratra.Meldavo.Api.Stub.Data;
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;

namespace Valratra.Meldavo.Api.Stub.Endpoints;

/// <summary>
/// The figures every mortgage page shows, computed from the client's inputs and the back end's settings (seed mbSettings, mbBanks).
/// Rates are yearly percentages; an installment is the French-amortization payment of the loan.
/// </summary>
public static class MortgageBrokerCalculator
{
    /// <summary>Whole years of age on <paramref name="today"/>.</summary>
    public static int Age(DateTime birthDate, DateTime today)
    {
        var age = today.Year - birthDate.Year;
        return birthDate.Date > today.Date.AddYears(-age) ? age - 1 : age;
    }

    /// <summary>The longest loan: up to the settings' limit, ending by the oldest age allowed.</summary>
    public static int MaxLoanYears(DateTime birthDate, DateTime today, MbSettings settings) =>
        Math.Max(0, Math.Min(settings.MaxLoanYears, settings.MaxAgeAtLoanEnd - Age(birthDate, today)));

    public static decimal Installment(decimal amount, decimal yearlyRate, int months)
    {
        if (months <= 0 || amount <= 0)
        {
            return 0;
        }
        var i = (double)yearlyRate / 12 / 100;
        var payment = i == 0 ? (double)amount / months : (double)amount * i / (1 - Math.Pow(1 + i, -months));
        return Math.Round((decimal)payment, 2);
    }

    /// <summary>The loan a monthly payment pays off in <paramref name="months"/>.</summary>
    public static decimal Principal(decimal payment, decimal yearlyRate, int months)
    {
        if (months <= 0 || payment <= 0)
        {
            return 0;
        }
        var i = (double)yearlyRate / 12 / 100;
        var principal = i == 0 ? (double)payment * months : (double)payment * (1 - Math.Pow(1 + i, -months)) / i;
        return Math.Round((decimal)principal, 2);
    }

    /// <summary>Largest loan as a percent of the property value for the purchase type (the strictest when unknown).</summary>
    public static decimal MaxFinancingPercent(MbSettings settings, ProspectMortgageBrokerPurchaseType? purchaseType)
    {
        if (purchaseType != null && settings.MaxFinancingPercentByPurchaseType.TryGetValue(((int)purchaseType).ToString(), out var percent))
        {
            return percent;
        }
        return settings.MaxFinancingPercentByPurchaseType.Values.DefaultIfEmpty(0).Min();
    }

    /// <summary>
    /// The simulator: the loan the income carries (installments up to MaxDsti% of it, less other credits) and the
    /// property the own funds buy (they pay the part the bank does not finance); the smaller decides.
    /// </summary>
    public static ProspectMortgageBrokerSimulationItem Simulate(
        MbSettings settings, decimal spread, DateTime today, DateTime birthDate,
        decimal? monthlyIncome, decimal? otherCredits, decimal? ownFunds,
        ProspectMortgageBrokerPurchaseType? purchaseType, ProspectMortgageBrokerLoanType? loanType,
        ProspectMortgageBrokerFinancingType? financingType, ProspectMortgageBrokerPropertyLocation? location)
    {
        var years = MaxLoanYears(birthDate, today, settings);
        var months = years * 12;
        var rate = settings.Euribor + spread;
        var maxInstallment = Math.Max(0, (monthlyIncome ?? 0) * settings.MaxDsti / 100 - (otherCredits ?? 0));
        var maxFinancing = Principal(maxInstallment, rate, months);
        var ltv = MaxFinancingPercent(settings, purchaseType);

        decimal propertyValue = 0;
        if (ltv > 0 && ltv < 100)
        {
            var byFunds = (ownFunds ?? 0) / (1 - ltv / 100);
            var byIncome = maxFinancing / (ltv / 100);
            propertyValue = Math.Round(Math.Min(byFunds, byIncome), 2);
        }
        var loan = Math.Round(propertyValue * ltv / 100, 2);
        var downPayment = propertyValue - loan;

        return new ProspectMortgageBrokerSimulationItem
        {
            MaxFinancingAmount = maxFinancing,
            TotalMortgageValue = loan,
            DownPayment = downPayment,
            MonthlyInstallmentAmount = Installment(loan, rate, months),
            LoanYears = years,
            LoanMonths = months,
            StampTaxCreditUse = Math.Round(loan * settings.StampTaxCreditUsePercent / 100, 2),
            StampTaxBuySell = Math.Round(propertyValue * settings.StampTaxBuySellPercent / 100, 2),
            MunicipalTaxOverTransmission = Math.Round(propertyValue * settings.MunicipalTaxPercent / 100, 2),
            PercentageOfEntryValue = propertyValue > 0 ? Math.Round(downPayment / propertyValue * 100, 2) : null,
            MinimumPercentageOfEntryValue = 100 - ltv,
            MinimumDownPayment = Math.Round(propertyValue * (100 - ltv) / 100, 2),
            LoanType = loanType,
            PurchaseType = purchaseType,
            FinancingType = financingType,
            PropertyLocation = location,
            Spread = spread,
            EuriborValue = settings.Euribor,
            Taeg = rate,
            MaximumAgeAllowedByBank = settings.MaxAgeAtLoanEnd,
            MaximumLoanYearsAllowedByBank = settings.MaxLoanYears,
            TaxType = ProspectMortgageBrokerTaxType.Variable,
        };
    }

    /// <summary>One bank's offer for a loan: its rate (Euribor + its spread), the installment, and the stress installments at +1 and +3 points.</summary>
    public static void Compare(ProspectMortgageBrokerBankComparisonItem row, MbSettings settings, MbBankRecord bank,
        decimal? loanAmount, int? months, decimal? monthlyIncome, decimal? otherCredits)
    {
        var rate = settings.Euribor + bank.Spread;
        row.Tax = rate;
        row.LoanAmount = loanAmount;
        row.LoanMonths = months;
        if (loanAmount > 0 && months > 0)
        {
            row.MonthlyInstallment = Installment(loanAmount.Value, rate, months.Value);
            row.MonthlyInstallmentWith1Percent = Installment(loanAmount.Value, rate + 1, months.Value);
            row.MonthlyInstallmentWith3Percent = Installment(loanAmount.Value, rate + 3, months.Value);
            row.Dsti = monthlyIncome > 0 ? Math.Round((row.MonthlyInstallment.Value + (otherCredits ?? 0)) / monthlyIncome.Value * 100, 2) : null;
        }
        else
        {
            row.MonthlyInstallment = row.MonthlyInstallmentWith1Percent = row.MonthlyInstallmentWith3Percent = row.Dsti = null;
        }
    }

    /// <summary>The broker's commission on the amount the bank approved.</summary>
    public static decimal? Commission(MbSettings settings, decimal? approved) =>
        approved == null ? null : Math.Round(approved.Value * settings.CommissionPercent / 100, 2);
}
