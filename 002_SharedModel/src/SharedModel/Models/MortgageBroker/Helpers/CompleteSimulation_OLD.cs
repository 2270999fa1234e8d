using System;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker.Helpers
{
    public class CompleteSimulation_OLD
    {
        #region Enums
        public enum EnumTaxType
        {
            Fixed,
            Variable
        }
        #endregion

        #region Properties

        /// <summary>
        /// Tipo de taxa : fixa ou variável
        /// </summary>
        public EnumTaxType TaxType { get; set; }

        /// <summary>
        /// Prestação Mensal Desejada
        /// </summary>
        public decimal? DesiredMonthlyInstallment { get; set; }

        /// <summary>
        /// Valor Total do Empréstimo
        /// </summary>
        public decimal? TotalMortgageValue { get; set; }

        /// <summary>
        /// Número de Meses pretendidos para o empréstimo
        /// </summary>
        public int LoanMonths { get; set; }

        /// <summary>
        /// Rendimento Mensal glogal do Agregado
        /// </summary>
        public decimal MonthlyIncome { get; set; }

        /// <summary>
        /// Somatório total das despesas mensais
        /// </summary>
        public decimal SumOfExpenses { get; set; }

        /// <summary>
        /// % máxima de esforço
        /// </summary>
        public decimal MaximumEffortPercentage { get; set; } = 50m;

        /// <summary>
        /// Idade do membro mais velho do Agregado
        /// </summary>
        public int AgeOfOlderPerson { get; set; }

        /// <summary>
        /// Spread associado à Euribor
        /// </summary>
        public decimal Spread { get; set; }

        /// <summary>
        /// Euribor do dia
        /// </summary>
        public decimal EuriborValue { get; set; }

        /// <summary>
        /// Taxa fixa escolhida
        /// </summary>
        public decimal FixedTax { get; set; }

        /// <summary>
        /// Taxa em função do tipo de taxa escolhida (Fixa ou Variável)
        /// </summary>
        public decimal? Tax
        {
            get
            {
                return this.TaxType == EnumTaxType.Fixed ? this.FixedTax : this.Round(this.Spread + this.EuriborValue);
            }
        }

        /// <summary>
        /// Idade máxima dos mutuantes estabelecida pelo Banco: actualmente 80 anos - - Parâmetro do banco
        /// </summary>
        public int MaximumAgeAllowedByBank { get; set; }

        /// <summary>
        /// Máximo de anos do empréstimo estabelecido pelo Banco: actualmente 30 anos - - Parâmetro do banco
        /// </summary>
        public int MaximumLoanYearsAllowedByBank { get; set; }

        /// <summary>
        /// Máximo de anos para taxa fixa estabelecido pelo Banco - - Parâmetro do banco
        /// </summary>
        public int FixedRateYears { get; set; }

        /// <summary>
        /// Número máximo de anos em função da taxa a utilizar 
        /// </summary>
        public int MaximumLoanYears
        {
            get
            {
                return this.TaxType == EnumTaxType.Fixed ? this.FixedRateYears : this.MaximumLoanYearsAllowedByBank;
            }
        }

        /// <summary>
        /// Valor da prestação mensal para cálculo com 3%
        /// </summary>
        public decimal? MonthlyInstallmentWith3Percent
        {
            get
            {
                return this.CalcularValorDaPrestacaoMensal3Percent();
            }
        }

        /// <summary>
        /// Valor da prestação mensal para cálculo com 1%
        /// </summary>
        public decimal? MonthlyInstallmentWith1Percent
        {
            get
            {
                return this.CalcularValorDaPrestacaoMensal1Percent();
            }
        }

        /// <summary>
        /// solvabilidade - - ## Dados de Cálculo
        /// </summary>
        public decimal? Solvabilidade
        {
            get
            {
                var numerador = this.MonthlyIncome - this.SumOfExpenses;
                var monthlyInstallment = this.GetMonthlyInstallmentValue();
                return this.Round((1m - ((numerador - monthlyInstallment) / this.MonthlyIncome)) * 100m, 0);
            }
        }

        /// <summary>
        /// DSTI - - ## Dados de Cálculo + simular 3%
        /// </summary>
        public decimal? DSTI
        {
            get
            {
                return this.Round(this.MonthlyInstallmentWith3Percent / this.MonthlyIncome * 100m, 0);
            }
        }

        /// <summary>
        /// Valor final calculado do empréstimo
        /// </summary>
        public decimal? ValorTotalDoEmprestimoCalculado
        {
            get
            {
                return this.Round(this.DesiredMonthlyInstallment / this.Calculate(this.SimulationTax(), this.LoanMonths), 2);
            }
        }

        /// <summary>
        /// Valor final da prestação mensal calculado
        /// </summary>
        public decimal? ValorDaPrestacaoMensalCalculado
        {
            get
            {
                return this.Round(this.TotalMortgageValue * this.Calculate(this.SimulationTax(), this.LoanMonths), 2);
            }
        }

        /// <summary>
        /// Número máximo de meses de empréstimo
        /// </summary>
        public int? MaxLoanMonths
        {
            get
            {
                return ((this.MaximumAgeAllowedByBank - this.AgeOfOlderPerson) > this.MaximumLoanYears ? this.MaximumLoanYears : (this.MaximumAgeAllowedByBank - this.AgeOfOlderPerson)) * 12;
            }
        }
        #endregion

        #region Functions

        /// <summary>
        /// Simulação da taxa mensal em função da taxa introduzida
        /// </summary>
        public decimal? SimulationTax()
        {
            return this.Tax / 12m / 100m;
        }

        /// <summary>
        /// Taxa de esforço
        /// </summary>
        public decimal? EffortRateValue()
        {
            return (this.MonthlyIncome - this.SumOfExpenses) * (this.MaximumEffortPercentage / 100);
        }

        /// <summary>
        /// Cálculo da prestação mensal a 3%
        /// </summary>
        private decimal? CalcularValorDaPrestacaoMensal3Percent()
        {
            return this.Round(this.GetTotalLoanAmount() * this.Calculate(this.FatorPrestacao3Percento(), this.LoanMonths), 2);
        }

        /// <summary>
        /// Cálculo da prestação mensal a 1%
        /// </summary>
        private decimal? CalcularValorDaPrestacaoMensal1Percent()
        {
            return this.Round(this.GetTotalLoanAmount() * this.Calculate(this.FatorPrestacao1Percento(), this.LoanMonths), 2);
        }

        /// <summary>
        /// Cálculo da taxa de simulação
        /// </summary>
        public decimal? CalculateSimulationTax()
        {
            return this.Round(this.Calculate(this.SimulationTax(), this.MaxLoanMonths), 5);
        }

        /// <summary>
        /// Recolher o valor da prestação mensal
        /// </summary>
        public decimal? GetMonthlyInstallmentValue()
        {
            return this.DesiredMonthlyInstallment == null ? this.ValorDaPrestacaoMensalCalculado : this.DesiredMonthlyInstallment;
        }

        /// <summary>
        /// Recolher o valor total do empréstimo
        /// </summary>
        public decimal? GetTotalLoanAmount()
        {
            return this.TotalMortgageValue == null ? this.ValorTotalDoEmprestimoCalculado : this.TotalMortgageValue;
        }

        /// <summary>
        /// Fator de prestação com atualiração
        /// </summary>
        public decimal? FatorPrestacao3Percento()
        {
            return (this.Tax + 3m) / 12m / 100m;
        }

        /// <summary>
        /// Fator de prestação com atualiração
        /// </summary>
        public decimal? FatorPrestacao1Percento()
        {
            return (this.Tax + 1m) / 12m / 100m;
        }

        /// <summary>
        /// Fator de prestação
        /// </summary>
        public decimal? Calculate(decimal? v1, decimal? v2)
        {
            return (this.Pow(1m + v1, v2) * v1) / (this.Pow(1m + v1, v2) - 1m);
        }

        /// <summary>
        /// Rounding function
        /// </summary>
        private decimal? Round(decimal? number, int decimals = 5)
        {
            return number.HasValue ? Math.Round(number.Value, decimals) : null;
        }

        /// <summary>
        /// Power function
        /// </summary>
        private decimal? Pow(decimal? number, decimal? powValue)
        {
            return (number.HasValue && powValue.HasValue) ? (decimal)Math.Pow(Convert.ToDouble(number.Value), Convert.ToDouble(powValue.Value)) : null;
        }
        #endregion
    }
}
