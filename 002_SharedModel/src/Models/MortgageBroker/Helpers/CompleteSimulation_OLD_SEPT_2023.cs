/*
 * Works out a mortgage simulation from the bank's rate terms and the client's income, charges and
 * age: the maximum loan amount, the monthly installment, solvency and DSTI percentages, and a
 * value from the IMT table. Most results are computed properties that read one another on every
 * access; nothing is cached. The chain runs from the annual rate (TaxCalculated) to a monthly
 * rate, then through Calculate's annuity factor. The factor and the monthly effort capacity give
 * MaxTotalMortgageCalculated, and the installment and ratios are derived from that. Null inputs
 * spread as null through the lifted decimal? arithmetic instead of throwing.
 */
using Valratra.Meldavo.SharedModel.Common.Extensions;
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker.Helpers
{
    public class CompleteSimulation_OLD_SEPT_2023
    {
        //Banco em que a proposta de credio será submetida
        public Bank Bank { get; set; }

        //Tipo de taxa: Fixa ou Variável
        public ProspectMortgageBrokerTaxType TaxType { get; set; }

        //Usado apenas quando TaxType for igual a 'Variavel'
        public decimal Spread { get; set; }

        //Usado apenas quando TaxType for igual a 'Variavel'
        public decimal EuriborValue { get; set; }

        //Usado apenas quando TaxType for igual a 'Fixa'
        public decimal? FixedTax { get; set; }

        //Idade maxima permitida para publicar o crédito
        public int MaximumAgeAllowedByBank { get; set; }

        //Anos máximos do empréstimo permitidos para concessão
        public int MaximumLoanYearsAllowedByBank { get; set; }

        //Usado apenas quando o TaxType for igual a 'Fixa'
        public int? FixedRateYears { get; set; }

        //Taxa máxima de esforço que considera no cálculo (50% default)
        public decimal MaximumEffortPercentage { get; set; } = 50;

        #region Dados Cliente
        //Taxa de juro calculada
        public decimal? TaxCalculated
        {
            get
            {
                // Any type other than Fixed is priced as spread plus Euribor, rounded to 5
                // decimals. Fixed returns FixedTax, which may be null and then nulls every
                // rate-based result.
                if (TaxType != ProspectMortgageBrokerTaxType.Fixed)
                    return Round(Spread + EuriborValue);
                return FixedTax;
            }
        }
        /// <summary>
        /// Turns an annual percentage into a monthly fraction, e.g. 3.6 gives 3.6 / 12 / 100 =
        /// 0.003.
        /// </summary>
        public decimal? SimulationTax => (TaxCalculated / 12) / 100;

        //Anos do empreśtimo máximo
        private int MaximumLoanYears
        {
            get
            {
                // For Fixed loans the term is limited to FixedRateYears, or 0 when that is unset.
                // MaxLoanMonthsCalculated takes the smaller of this and the years left before
                // MaximumAgeAllowedByBank. For example, bank age 75 and client age 40 leave 35
                // years, so a 40-year limit yields 420 months.
                if (TaxType != ProspectMortgageBrokerTaxType.Fixed)
                    return MaximumLoanYearsAllowedByBank;
                return FixedRateYears ?? 0;
            }
        }

        //Rendimento mensal
        public decimal? MonthlyIncome { get; set; }

        //Soma dos encargos financeiros
        public decimal? SumOfFinancialCharges { get; set; }

        //Soma das Despesas
        public decimal? SumOfOtherExpenses { get; set; }

        //Idade da pessoa mais velha
        public int AgeOfOlderPerson { get; set; }

        //Meses do Prazo
        public int? LoanMonths { get; set; }

        //Prestação Mensal Pretendida
        public decimal? DesiredMonthlyInstallment { get; set; }

        //Montante Pretendido (valor final)
        public decimal? DesiredTotalMortgageValue { get; set; }

        //Máximo de meses de prazo do crédito calculado
        public int? MaxLoanMonthsCalculated => ((MaximumAgeAllowedByBank - AgeOfOlderPerson > MaximumLoanYears ? MaximumLoanYears : MaximumAgeAllowedByBank - AgeOfOlderPerson ) * 12);

        //Meses de prazo do crédito calculado
        //Se for maior que o máximo, altera pelo máximo
        public int? LoanMonthsCalculated => LoanMonths > MaxLoanMonthsCalculated ? MaxLoanMonthsCalculated : LoanMonths;

        //Soma das despesas
        public decimal? SumOfExpenses => SumOfFinancialCharges.DefaultValue(0) + SumOfOtherExpenses.DefaultValue(0);

        //Simulação da taxa calculada com 3% em cima (Calculo TAEG)
        public decimal? SimulationTax3Percent => ((TaxCalculated + 3) / 12) / 100;

        //Simulação da taxa calculada com 1% em cima (Calculo Variavel)
        public decimal? SimulationTax1Percent => ((TaxCalculated + 1) / 12) / 100;

        //Taxa de juro mensal
        public decimal? TaxaDeCalculo => Calculate(SimulationTax, LoanMonthsCalculated);

        //Esforço Efetivo de Pagamento (monetário)
        public decimal? EffortRateValue
        {
            get
            {
                // Monthly amount the client can commit: for income 2000, charges 300 and the
                // default 50%, (2000 - 300) * 0.5 = 850.
                decimal? v1 = (MonthlyIncome - SumOfFinancialCharges) * (MaximumEffortPercentage / 100);
                // If income or charges is null, the product is null and the percentage itself
                // (e.g. 50) is returned as the amount.
                return v1 ?? MaximumEffortPercentage;
            }
        }

        //Fator de Cálculo do Empréstimo 
        public decimal? LoanCalculationFactor => Calculate(SimulationTax3Percent, LoanMonthsCalculated);
        #endregion

        #region Dados Imóvel
        #region IMT
        /// <summary>
        /// The entry whose interval contains MaxTotalMortgageCalculated computes the tax. The
        /// result is null when the table is null or nothing matches. SingleOrDefault throws if more
        /// than one interval matches.
        /// </summary>
        public List<SimpleSimulation.ImtValue> ImtTable { get; set; }

        //Tabela de Imposto Municipal sobre transição calculado
        public decimal? MunicipalTaxOverTransmissionCalculated => ImtTable?.SingleOrDefault(imt => imt.IsInInterval(MaxTotalMortgageCalculated))?.Calculate(MaxTotalMortgageCalculated);
        #endregion

        #region IMPSELO
        public List<SimpleSimulation.TaxValueSpain> SpainRatesTable { get; set; }

        /// <summary>
        /// Debt-to-income percentage for any installment: (installment + charges) / income * 100,
        /// rounded to whole numbers. Null installment or charges count as 0, e.g. (600 + 300) /
        /// 2000 gives 45.
        /// </summary>
        public decimal? CalcDSTI(decimal? monthlyInstallment, decimal? sumOfFinancialCharges, decimal? monthlyIncome)
        {
            decimal percent = 100;
            decimal? monthlyInstallmentTotal = monthlyInstallment.GetValueOrDefault() + sumOfFinancialCharges.GetValueOrDefault();
            // A zero or null income yields null rather than a division error.
            decimal? div = monthlyIncome == 0 ? null : monthlyInstallmentTotal / monthlyIncome;
            decimal? mul = div * percent;
            return Round(mul, 0);
        }

        public decimal? CalcMonthlyInstallmentWith3Percent(ProspectMortgageBrokerTaxType taxType, decimal? maxTotalMortgageCalculated, int? loanMonths)
        {
            return CalcMonthlyInstallmentWithPercent(taxType, maxTotalMortgageCalculated, SimulationTax3Percent, loanMonths);
        }

        public decimal? CalcMonthlyInstallmentWith1Percent(ProspectMortgageBrokerTaxType taxType, decimal? maxTotalMortgageCalculated, int? loanMonths)
        {
            return CalcMonthlyInstallmentWithPercent(taxType, maxTotalMortgageCalculated, SimulationTax1Percent, loanMonths);
        }

        private decimal? CalcMonthlyInstallmentWithPercent(ProspectMortgageBrokerTaxType taxType, decimal? maxTotalMortgageCalculated, decimal? simulationTaxPercent, int? loanMonths)
        {
            // Only variable-rate loans get a stressed installment; fixed ones return 0, not null.
            if (taxType != ProspectMortgageBrokerTaxType.Variable)
                return 0;
            
            decimal? v1 = maxTotalMortgageCalculated;
            decimal? v2 = simulationTaxPercent;
            // Payment per unit of principal at the stressed rate over loanMonths, multiplied by
            // the principal and rounded to cents.
            decimal? v3 = Calculate(v2, loanMonths);
            decimal? mul = v1 * v3;
            mul = Round(mul, 2);
            return mul;
        }

        public decimal? MonthlyInstallmentWith3Percent
        {
            get
            {
                // Same computation as CalcMonthlyInstallmentWith3Percent, but it uses this
                // instance's own TaxType, MaxTotalMortgageCalculated and LoanMonthsCalculated.
                if (TaxType != ProspectMortgageBrokerTaxType.Variable)
                    return 0;
                decimal? v1 = MaxTotalMortgageCalculated;
                decimal? v2 = SimulationTax3Percent;
                decimal? v3 = Calculate(v2, LoanMonthsCalculated);
                decimal? mul = v1 * v3;
                mul = Round(mul, 2);
                return mul;
            }
        }

        public decimal? MonthlyInstallmentWith1Percent
        {
            get
            {
                if (TaxType != ProspectMortgageBrokerTaxType.Variable)
                    return 0;
                decimal? v1 = MaxTotalMortgageCalculated;
                decimal? v2 = SimulationTax1Percent;
                decimal? v3 = Calculate(v2, LoanMonthsCalculated);
                decimal? mul = v1 * v3;
                mul = Round(mul, 2);
                return mul;
            }
        }
        #endregion
        #endregion

        #region CÁLCULOS TOTAIS
        //Montante Máximo de Crédito
        public decimal? MaxTotalMortgageCalculated => Round(CalculateMaxTotalMortgage(), 2);

        //Capacidade Mensal de Endividamento
        public decimal? MaxMonthlyMortgageCalculated
        {
            get
            {
                decimal? resultCalculate;
                // A stated desired installment wins outright. Otherwise the installment is
                // principal times the base-rate factor.
                if (DesiredMonthlyInstallment is not null)
                    resultCalculate = DesiredMonthlyInstallment;
                else
                    resultCalculate = MaxTotalMortgageCalculated * TaxaDeCalculo;
                return Round(resultCalculate, 2);
            }
        }

        //Solvência apresentada ao cliente
        public decimal? Solvency
        {
            get
            {
                //(1 - ((RENDIMENTO - DESPESAS) - PARCELAMAX) / RENDIMENTO) * 100
                decimal percent = 1;
                decimal percentSolvency = 100;
                decimal? resultCalculate;
                // Algebraically (expenses + installment) / income * 100. For income 2000, expenses
                // 500 and installment 600: 1500 - 600 = 900, 900 / 2000 = 0.45, and (1 - 0.45) *
                // 100 = 55.
                decimal? v1 = MonthlyIncome - SumOfExpenses;
                decimal? v2 = MaxMonthlyMortgageCalculated;
                decimal? v3 = v1 - v2;
                decimal? v4 = MonthlyIncome;

                decimal? v5 = v4 == 0 ? null : v3 / v4;
                decimal? v6 = percent - v5;
                decimal? v7 = v6 * percentSolvency;
                resultCalculate = Round(v7, 0);
                return resultCalculate;
            }
        }
        #endregion

        #region DSTI
        public decimal? DSTI
        {
            get
            {
                decimal percent = 100;
                // Fixed-rate loans use the ordinary installment, while variable loans use the
                // installment stressed by +3%. Unlike CalcDSTI, a null SumOfFinancialCharges here
                // makes the result null.
                if (TaxType != ProspectMortgageBrokerTaxType.Variable)
                {
                    decimal? v1 = MaxMonthlyMortgageCalculated;
                    decimal? v2 = SumOfFinancialCharges;
                    decimal? v3 = v1 + v2;
                    decimal? v4 = MonthlyIncome;
                    decimal? v5 = v4 == 0 ? null : v3 / v4;
                    decimal? v6 = v5 * percent;
                    return Round(v6, 0);
                }
                else
                {
                    decimal? v1 = MonthlyInstallmentWith3Percent;
                    decimal? v2 = SumOfFinancialCharges;
                    decimal? v3 = v1 + v2;
                    decimal? v4 = MonthlyIncome;
                    decimal? v5 = v4 == 0 ? null : v3 / v4;
                    decimal? v6 = v5 * percent;
                    return Round(v6, 0);
                }
            }
        }
        #endregion

        #region METODOS_AUXILIARES
        private decimal? CalculateMaxTotalMortgage()
        {
            decimal? resultCalculate = new decimal(0);
            // Order of precedence: a desired total, then a desired installment divided back
            // through the base-rate factor, then effort capacity. For non-fixed types, effort is
            // divided by the +3% factor, so the cap is sized as if rates rose. For example, 850 /
            // 0.004546 gives about 186,978.
            if (DesiredTotalMortgageValue is not null)
                resultCalculate = DesiredTotalMortgageValue;
            else if (DesiredMonthlyInstallment is not null)
                resultCalculate = DesiredMonthlyInstallment / TaxaDeCalculo;
            else if (TaxType != ProspectMortgageBrokerTaxType.Fixed)
                resultCalculate = EffortRateValue / LoanCalculationFactor;
            else
                resultCalculate = EffortRateValue / TaxaDeCalculo;
            return resultCalculate;
        }

        /// <summary>
        /// Standard annuity factor r(1+r)^n / ((1+r)^n - 1), where v1 is the monthly rate and v2
        /// the number of months. For r = 0.003 and n = 360, (1.003)^360 ≈ 2.94, so 0.003 * 2.94 /
        /// 1.94 ≈ 0.004546 per unit borrowed.
        /// </summary>
        public decimal? Calculate(decimal? v1, decimal? v2)
        {
            decimal defaultResult=1;
            try
            {
                if (v1 is not null && v2 is not null)
                {
                    var v3 = defaultResult + v1;
                    var v4 = Pow(v3, v2);
                    var v5 = v1;
                    var mvp = v4 * v5;
                    var v6 = defaultResult + v1;
                    var v7 = Pow(v6, v2);
                    var tp = defaultResult;
                    var utp = v7 - tp;
                    return mvp / utp;
                }
                else
                    return null;
            }
            catch (DivideByZeroException)
            {
                return null;
            }
        }

        /// <summary>
        /// The default of 5 decimals applies to rates; money callers pass 2 or 0. decimal.Round
        /// rounds midpoints to even.
        /// </summary>
        private decimal? Round(decimal? number, int decimals = 5)
        {
            return number != null ? decimal.Round(number.Value, decimals) : null;
        }

        private decimal? Pow(decimal? number, decimal? powValue)
        {
            // The power is taken in double, so the factor carries double precision, not decimal
            // precision.
            return number != null && powValue != null ? Convert.ToDecimal(Math.Pow(Convert.ToDouble(number.Value), Convert.ToDouble(powValue.Value))) : null;
        }
        #endregion
    }
}
