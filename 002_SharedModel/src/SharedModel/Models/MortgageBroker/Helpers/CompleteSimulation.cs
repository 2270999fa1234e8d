/*
 * Computes a mortgage simulation from income, expenses, bank limits and rate settings, mostly as
 * computed properties that are worked out again on every read. The annual rate becomes a monthly
 * fraction, and Calculate combines it with the term in months to give an annuity factor.
 * CalculateMaxTotalMortgage picks the loan amount, and the installment, stress-test, solvency and
 * DSTI outputs all derive from it. Inputs must be set before reading outputs, and nothing is
 * cached.
 */
using Valratra.Meldavo.SharedModel.Common.Extensions;
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker.Helpers
{
    public class CompleteSimulation
    {
        /// <summary>
        /// A percentage: 50 means half of net income may go to installments.
        /// </summary>
        public decimal MaximumEffortPercentage { get; set; } = 50;

        public Bank? Bank { get; set; }
        public ProspectMortgageBrokerTaxType TaxType { get; set; }
        public decimal Spread { get; set; }
        public decimal EuriborValue { get; set; }
        public decimal? FixedTax { get; set; }
        /// <summary>
        /// For rate types other than Fixed and Mixed, the rate is Spread plus EuriborValue, so 1.2
        /// and 3.5 give 4.7; Fixed and Mixed use FixedTax, which may be null.
        /// </summary>
        public decimal? TaxCalculated => (TaxType != ProspectMortgageBrokerTaxType.Fixed && TaxType != ProspectMortgageBrokerTaxType.Mixed)
            ? Round(Spread + EuriborValue)
            : FixedTax;
        /// <summary>
        /// Turns the annual percent into a monthly fraction: 4.7 becomes about 0.0039167.
        /// </summary>
        public decimal? SimulationTax => TaxCalculated / 12 / 100;
        public int MaximumAgeAllowedByBank { get; set; }
        public int MaximumLoanYearsAllowedByBank { get; set; }
        public int? FixedRateYears { get; set; }
        /// <summary>
        /// Fixed and Mixed cap the term by FixedRateYears, or 0 when it is unset; other types use
        /// the bank's year limit.
        /// </summary>
        private int MaximumLoanYears => (TaxType != ProspectMortgageBrokerTaxType.Fixed && TaxType != ProspectMortgageBrokerTaxType.Mixed)
            ? MaximumLoanYearsAllowedByBank
            : FixedRateYears ?? 0;
        public decimal? MonthlyIncome { get; set; }
        public decimal? SumOfFinancialCharges { get; set; }
        public decimal? SumOfOtherExpenses { get; set; }
        public int AgeOfOlderPerson { get; set; }
        public int? LoanMonths { get; set; }
        /// <summary>
        /// Takes the smaller of the years left before the bank's age limit and MaximumLoanYears,
        /// times 12: age limit 75, age 40 and 40 loan years give 35 * 12 = 420.
        /// </summary>
        public int? MaxLoanMonthsCalculated => (MaximumAgeAllowedByBank - AgeOfOlderPerson > MaximumLoanYears ? MaximumLoanYears : MaximumAgeAllowedByBank - AgeOfOlderPerson) * 12;
        /// <summary>
        /// A null LoanMonths makes the lifted comparison false, so the result stays null.
        /// </summary>
        public int? LoanMonthsCalculated => LoanMonths > MaxLoanMonthsCalculated ? MaxLoanMonthsCalculated : LoanMonths;
        public decimal? DesiredMonthlyInstallment { get; set; }
        public decimal? DesiredTotalMortgageValue { get; set; }
        #region CalculatedValues
        public decimal? SumOfExpenses => SumOfFinancialCharges.DefaultValue(decimal.Zero) + SumOfOtherExpenses.DefaultValue(decimal.Zero);
        /// <summary>
        /// Stress-test rates: the annual rate plus 3 or 1 points, as monthly fractions.
        /// </summary>
        public decimal? SimulationTax3Percent => (TaxCalculated + 3) / 12 / 100;
        public decimal? SimulationTax1Percent => (TaxCalculated + 1) / 12 / 100;
        public decimal? TaxaDeCalculo => Calculate(SimulationTax, LoanMonthsCalculated);
        /// <summary>
        /// Income minus charges, times the effort share: 2000, 200 and 50% give 900. A null income
        /// makes the product null, so the raw percentage is returned.
        /// </summary>
        public decimal? EffortRateValue => (MonthlyIncome - SumOfFinancialCharges.DefaultValue(decimal.Zero)) * (MaximumEffortPercentage / 100) ?? MaximumEffortPercentage;
        public decimal? LoanCalculationFactor => Calculate(SimulationTax3Percent, LoanMonthsCalculated);
        #endregion
        #region Output
        public decimal? MaxTotalMortgageCalculated => Round(CalculateMaxTotalMortgage(), 2);
        /// <summary>
        /// A desired installment is returned as given; otherwise principal times the base-rate
        /// factor.
        /// </summary>
        public decimal? MaxMonthlyMortgageCalculated => Round(DesiredMonthlyInstallment ?? (MaxTotalMortgageCalculated * TaxaDeCalculo), 2);
        /// <summary>
        /// Only the Variable type gets a stress installment; other types yield 0.
        /// </summary>
        public decimal? MonthlyInstallmentWith3Percent => Round(TaxType == ProspectMortgageBrokerTaxType.Variable ? (MaxTotalMortgageCalculated * Calculate(SimulationTax3Percent, LoanMonthsCalculated)) : 0, 2);
        public decimal? MonthlyInstallmentWith1Percent => Round(TaxType == ProspectMortgageBrokerTaxType.Variable ? (MaxTotalMortgageCalculated * Calculate(SimulationTax1Percent, LoanMonthsCalculated)) : 0, 2);
        /// <summary>
        /// Algebraically equals (expenses + installment) / income as a percent: 2000, 300 and 600
        /// give 45. Zero income yields null instead of dividing.
        /// </summary>
        public decimal? Solvency => MonthlyIncome == 0 ? null : Round((1 - ((MonthlyIncome - SumOfExpenses) - MaxMonthlyMortgageCalculated) / MonthlyIncome) * 100, 0);
        /// <summary>
        /// Variable rates are judged on the +3 point installment. Null financial charges give null
        /// here, because they are not defaulted.
        /// </summary>
        public decimal? DSTI => MonthlyIncome == 0 ? null : Round(TaxType != ProspectMortgageBrokerTaxType.Variable ? ((MaxMonthlyMortgageCalculated + SumOfFinancialCharges) / MonthlyIncome) * 100 : ((MonthlyInstallmentWith3Percent + SumOfFinancialCharges) / MonthlyIncome) * 100, 0);
        public List<SimpleSimulation.ImtValue>? ImtTable { get; set; }
        public List<SimpleSimulation.TaxValueSpain>? SpainRatesTable { get; set; }
        /// <summary>
        /// Null when the table is null or no bracket holds the amount; SingleOrDefault throws if
        /// several brackets do.
        /// </summary>
        public decimal? MunicipalTaxOverTransmissionCalculated => ImtTable?.SingleOrDefault(imt => imt.IsInInterval(MaxTotalMortgageCalculated))?.Calculate(MaxTotalMortgageCalculated);
        #endregion
        #region AdditionalProperties
        /// <summary>
        /// Unlike DSTI, a null installment or null charges count as zero here.
        /// </summary>
        public decimal? CalcDSTI(decimal? monthlyInstallment, decimal? sumOfFinancialCharges, decimal? monthlyIncome)
        {
            return monthlyIncome == 0 ? null : Round((((monthlyInstallment ?? 0) + (sumOfFinancialCharges ?? 0)) / monthlyIncome) * 100, 0);
        }
        public decimal? CalcMonthlyInstallmentWith3Percent(ProspectMortgageBrokerTaxType taxType, decimal? maxTotalMortgageCalculated, int? loanMonths)
        {
            return CalcMonthlyInstallmentWithPercent(taxType, maxTotalMortgageCalculated, SimulationTax3Percent, loanMonths);
        }
        public decimal? CalcMonthlyInstallmentWith1Percent(ProspectMortgageBrokerTaxType taxType, decimal? maxTotalMortgageCalculated, int? loanMonths)
        {
            return CalcMonthlyInstallmentWithPercent(taxType, maxTotalMortgageCalculated, SimulationTax1Percent, loanMonths);
        }
        /// <summary>
        /// The tax type and term come from the arguments, but the rate passed in derives from this
        /// instance's TaxCalculated.
        /// </summary>
        private decimal? CalcMonthlyInstallmentWithPercent(ProspectMortgageBrokerTaxType taxType, decimal? maxTotalMortgageCalculated, decimal? simulationTaxPercent, int? loanMonths)
        {
            return Round(taxType == ProspectMortgageBrokerTaxType.Variable ? (maxTotalMortgageCalculated * Calculate(simulationTaxPercent, loanMonths)) : 0, 2);
        }
        /// <summary>
        /// Priority: desired total, then desired installment over the base factor, then the effort
        /// budget over the base factor for Fixed and Mixed, or over the +3 point factor otherwise.
        /// </summary>
        private decimal? CalculateMaxTotalMortgage()
        {
            decimal? maxTotalMortgage = new decimal?(decimal.Zero);
            var desiredTotalMortgage = DesiredTotalMortgageValue;
            if (desiredTotalMortgage.HasValue)
            {
                maxTotalMortgage = DesiredTotalMortgageValue;
            }
            else if (DesiredMonthlyInstallment.HasValue)
            {
                maxTotalMortgage = DesiredMonthlyInstallment / TaxaDeCalculo;
            }
            else if (TaxType == ProspectMortgageBrokerTaxType.Fixed || TaxType == ProspectMortgageBrokerTaxType.Mixed)
            {
                maxTotalMortgage = EffortRateValue / TaxaDeCalculo;
            }
            else
            {
                maxTotalMortgage = EffortRateValue / LoanCalculationFactor;
            }
            return maxTotalMortgage;
        }
        /// <summary>
        /// Annuity factor r(1+r)^n / ((1+r)^n - 1), the payment per unit borrowed; r = 0.01 and n =
        /// 12 give about 0.08885. A zero rate or zero months makes the denominator 0, and the
        /// caught exception returns null.
        /// </summary>
        public decimal? Calculate(decimal? v1, decimal? v2)
        {
            try
            {
                if (v1.HasValue && v2.HasValue)
                {
                    var pow = Pow(1 + v1, v2);
                    var numerator = pow * v1;
                    decimal num = 1;
                    var secondPow = Pow(1 + v1, v2);
                    var denominator = secondPow - num;
                    return numerator / denominator;
                }
                return null;
            }
            catch (DivideByZeroException)
            {
                return null;
            }
        }
        /// <summary>
        /// Math.Round on decimal rounds midpoints to even; outputs pass 2 or 0 decimals.
        /// </summary>
        private decimal? Round(decimal? number, int decimals = 5)
        {
            return number.HasValue ? Math.Round(number.Value, decimals) : null;
        }
        /// <summary>
        /// The work is done in double and cast back to decimal, so results carry double precision.
        /// </summary>
        private decimal? Pow(decimal? number, decimal? powValue)
        {
            return number.HasValue && powValue != null
                ? (decimal)Math.Pow(Convert.ToDouble(number.Value), Convert.ToDouble(powValue.Value))
                : null;
        }
        #endregion
    }
}
