/*
 * Collects one contact's income figures: monthly and gross monthly income, each with three
 * numbered sums, plus annual gross income and deductions. The monthly values are decimal but the
 * annual ones are double, so combining them needs an explicit conversion.
 */
namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker
{
    public class MortgageBrokersContactMonthlySalaray
    {
        public int ContactId { get; set; }
        public string ContactName { get; set; }
        public decimal? MonthlyIncome { get; set; }
        public decimal? MonthlyIncomeSum1 { get; set; }
        public decimal? MonthlyIncomeSum2 { get; set; }
        public decimal? MonthlyIncomeSum3 { get; set; }
        public decimal? GrossMonthlyIncome { get; set; }
        public decimal? GrossMonthlyIncomeSum1 { get; set; }
        public decimal? GrossMonthlyIncomeSum2 { get; set; }
        public decimal? GrossMonthlyIncomeSum3 { get; set; }
        public double? AnualGrossIncome { get; set; }
        public double? AnualDeductions { get; set; }
    }
}
