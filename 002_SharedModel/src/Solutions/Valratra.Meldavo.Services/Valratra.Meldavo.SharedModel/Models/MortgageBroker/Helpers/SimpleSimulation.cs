using System;
using System.Collections.Generic;
using System.Linq;
using Valratra.Meldavo.SharedModel.Common.Extensions;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker.Helpers
{
    /// <summary>
    /// Every figure is recomputed on each read from the inputs. Nothing is cached.
    /// </summary>
    public class SimpleSimulation
    {
        /// <summary>
        /// Annual interest rate. (%)
        /// </summary>
        public decimal BankTax { get; set; }
        /// <summary>
        /// Period of months to pay.
        /// </summary>
        public int LoanMonths { get; set; }
        /// <summary>
        /// Net monthly income.
        /// </summary>
        public decimal MonthlyIncome { get; set; } // the total of all income sources.
        /// <summary>
        /// Prestações em dívida. (Other credits to pay per month)
        /// </summary>
        public decimal OtherCredits { get; set; }
        /// <summary>
        /// Entrada Inicial. (Down payment)
        /// </summary>
        public decimal? DownPayment { get; set; }
        
        /// <summary>
        /// Effort rate. (%)
        /// </summary>
        public decimal MaximumEffortPercentage { get; set; } = 50.0M;
        /// <summary>
        /// Brackets must not overlap: MunicipalTaxOverTransmissionCalculated picks one with
        /// SingleOrDefault, which throws when two match.
        /// </summary>
        public ImtValue[] ImtTable { get; set; }

        /// <summary>
        /// Calculating maximum monthly installment can afford based in the salary and the effort rate (Dispendio)
        /// </summary>
        public decimal? MaxMonthlyInstallmentAmountCalculated
        {
            get
            {
                // Can be negative when OtherCredits exceed the allowed share. Example: 2000 income
                // at 50% gives 1000, minus 300 credits leaves 700.
                var valueCalculated = ((MonthlyIncome * (MaximumEffortPercentage / 100.0M)) - OtherCredits);
                return Round(valueCalculated, 2);
            }
        }
        /// <summary>
        /// Max Financing Amount normally calculate how much we can have but in fact this don't calculate taxes, (VAT, IMT, AIMI, StampDuty and etc).
        /// In spain is called Capital máximo financiable.
        /// </summary>
        public decimal? MaxFinancingAmountCalculated
        {
            get
            {
                if(MaxMonthlyInstallmentAmountCalculated <= 0)
                    return 0;

                // Present value of the affordable installment over LoanMonths. LoanMonths must be
                // above zero, since zero makes Calculate divide by zero.
                var valueCalculated = MaxMonthlyInstallmentAmountCalculated / Calculate(BankTax / 100 / 12, LoanMonths);
                return Round(valueCalculated, 2);
            }
        }
         
        /// <summary>
        /// Max Financing Amount Using Minimum DownPayment.
        /// </summary>
        public decimal? MaxFinancingAmountUsingMinimumDownPaymentCalculated
        {
            get
            {
                var c = 100;
                if (MaxFinancingAmountCalculated <= 0)
                    return 0;

                // Grosses the loan up to a property value, e.g. 180000 at a 90% bank share gives
                // 200000. A null entry percentage yields null, and 100% makes this divide by zero.
                var valueCalculated = MaxFinancingAmountCalculated / (MaximumPercentageOfBankValue / c);
                return Round(valueCalculated, 2);
            }
        }

        #region Hipoteca (Mortgage)
        public decimal? TotalMortgageValueCalculated
        {
            get
            {
                // Capital máximo financiable (Max financing capital) - Entrada (down payment)
                var valueCalculated = MaxFinancingAmountUsingMinimumDownPaymentCalculated - (DownPayment ?? 0);
                return Round(valueCalculated, 2);
            }
        }

        /// <summary>
        /// Montante Total da Hipoteca . This is the maximum mortgage total. maximum monthly installment (quota máxima de dispendio) / (Periodo em meses * taxa de juros)
        /// </summary>
        public decimal? MaxTotalMortgageValueCalculated
        {
            get
            {
                // The negated test also catches a null installment and returns 0.
                if (!(MonthlyInstallmentAmountCalculated > 0))
                    return 0;

                // Quota máxima de dispendio (maximum monthly installment)
                var valueCalculated = MonthlyInstallmentAmountCalculated / Calculate(BankTax / 100 / 12, LoanMonths);
                return Round(valueCalculated, 2);
            }
        }
        #endregion

        public decimal? MaxFinancingAmountWithDownPaymentCalculated
        {
            get
            {
                if (MaxFinancingAmountCalculated <= 0)
                    return 0;

                // A null DownPayment makes the result null, unlike the other getters that treat it
                // as 0.
                var valueCalculated = MaxFinancingAmountCalculated + DownPayment;
                return Round(valueCalculated, 2);
            }
        }
        /// <summary>
        /// Prestação/Mensalidade - Is the monthly mortage value to be paid.
        /// Grande Total da hipoteca * (taxa de juros / 100 / 12)
        /// </summary>
        public decimal? MonthlyInstallmentAmountCalculated 
        {
            get
            {
                // Montante Total (total mortgate) * (taxa de juros / 100 / 12)
                var valueCalculated = TotalMortgageValueCalculated * Calculate(BankTax / 100 / 12, LoanMonths);
                return Round(valueCalculated, 2);
            }
        }
        /// <summary>
        /// Percentage of the down payment over the financing amount using the minimum down payment.
        /// </summary>
        public decimal? PercentageOfDownPaymentCalculated
        {
            get
            {
                var c = 100;
                if (!(MaxFinancingAmountUsingMinimumDownPaymentCalculated > 0))
                    return 0;

                // Example: 20000 down over 200000 gives 10.00000 (a percentage, five decimals).
                var valueCalculated = (DownPayment ?? 0) / MaxFinancingAmountUsingMinimumDownPaymentCalculated;

                valueCalculated = valueCalculated * c;
                return Round(valueCalculated, 5);
            }
        }
        /// <summary>
        /// Calculating the IMT - Imposto sobre transmissão onerosa
        /// </summary>
        public decimal? MunicipalTaxOverTransmissionCalculated
        {
            get
            {
                // Null when the table is null or no bracket matches.
                return ImtTable?.SingleOrDefault(imt => imt.IsInInterval(MaxFinancingAmountUsingMinimumDownPaymentCalculated))
                    ?.Calculate(MaxFinancingAmountUsingMinimumDownPaymentCalculated);
            }
        }

        public decimal? MinimumDownPayment {
            get
            {
                var percentageOfEntryValueCalculated = MaxFinancingAmountUsingMinimumDownPaymentCalculated * (MinimumPercentageOfEntryValue / 100.0M);
                // A null amount or entry percentage gives 0, not null. Example: 200000 at 10%
                // gives 20000.
                return Math.Round(percentageOfEntryValueCalculated.GetValueOrDefault(), 2);
            }
        }

        public decimal? MinimumPercentageOfEntryValue { get; set; }
        public decimal? MaximumPercentageOfBankValue
        { 
            get
            {
                var c = 100;
                decimal discount = c;
                if (MinimumPercentageOfEntryValue == null)
                {
                    return null;
                }
                // Example: a 10% minimum entry leaves 90% financeable by the bank.
                return discount - MinimumPercentageOfEntryValue;
            }
        }

        /// <summary>
        /// Annuity factor r(1+r)^n / ((1+r)^n - 1) for monthly rate v1 over v2 months. A zero rate
        /// reduces to 1/n, e.g. 1/360.
        /// </summary>
        private decimal? Calculate(decimal? v1, decimal? v2)
        {
            if (v1 == 0)
                return 1 / v2;
            var b = Pow(1 + v1, v2) * v1;
            var d = Pow(1 + v1, v2) - 1;
            return b / d;
        }
        private decimal? Round(decimal? number, int decimals = 5)
        {
            return number.HasValue ? Math.Round(number.Value, decimals) : null;
        }

        private decimal? Pow(decimal? number, decimal? powValue)
        {
            if(number.HasValue && powValue.HasValue)
            {
                // Goes through double, so results carry double precision, not decimal precision.
                return (decimal)Math.Pow(Convert.ToDouble(number.Value), Convert.ToDouble(powValue.Value));
            }

            return null;
        }

        public class ImtValue
        {
            public decimal? Minimum { get; set; }
            public decimal? Maximum { get; set; }
            public decimal Tax { get; set; }
            public decimal? Discount { get; set; }

            public bool IsInInterval(decimal? value)
            {
                // Half-open bracket [Minimum, Maximum). A missing bound is unbounded, and a null
                // value is tested as 0.
                var currentMinimum = Minimum ?? decimal.MinValue;
                var valueOrDefault = (value ?? 0.0m);

                if (currentMinimum <= valueOrDefault)
                {
                    valueOrDefault = (value ?? 0.0m);
                    var currentMaximum = Maximum ?? decimal.MaxValue;
                    return valueOrDefault < currentMaximum;
                }
                return false;
            }

            public decimal Calculate(decimal? value)
            {
                if(value == null || value <= 0)
                    return 0.0m;

                // Rate of the value minus a fixed deduction. Example: 200000 at 5% minus 3000
                // gives 7000.
                return (value.Value * (Tax / 100.0m)) - Discount.GetValueOrDefault();
            }
        }

        public class TaxValueSpain
        {
            /// <summary>
            /// Stamp Duty - Imposto de selo
            /// </summary>     
            public double AJD { get; init; }
            /// <summary>
            /// ITP - Imposto de transmissões patrimoniais
            /// </summary>
            public double ITP { get; init; }
            /// <summary>
            /// IVA - Taxa de Imposto sobre o valor acrescentado
            /// </summary>
            public double IVA { get; set; }
            /// <summary>
            /// Tipo de Aquisição
            /// </summary>
            public int PurchaseType { get; set; }
            /// <summary>
            /// Localização do Imóvel
            /// </summary>
            public int PropertyLocation { get; set; }
        }
    }
}
