using System;
using System.Collections.Generic;

using Valratra.Meldavo.SharedModel.Common.Extensions;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker.Helpers;
using Valratra.Meldavo.SharedModel.Enums;
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.ReferenceData;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker
{
    /// <summary>
    /// Resumo descritivo para ProspectMortgageBrokerBankSimulationModel
    /// </summary>
    public class ProspectMortgageBrokerBankSimulationItem
    {
        /// <summary>
        /// Identificador
        /// </summary>
        public	int?      Id	{ get; set; }

        /// <summary>
        /// CardNumber
        /// </summary>
        public	int?	ProspectMortgageBrokerId	{ get; set; }

        /// <summary>
        /// ContactId
        /// </summary>
        public int? ContactId { get; set; }

        /// <summary>
        /// ContactSpouseId
        /// </summary>
        public int? ContactSpouseId { get; set; }

        /// <summary>
        /// Nome do Titular
        /// </summary>
        public string ContactName { get; set; }

        /// <summary>
        /// BirthDate
        /// </summary>
        public DateTime? BirthDate { get; set; }

        /// <summary>
        /// MonthlyIncome
        /// </summary>
        public decimal? MonthlyIncome { get; set; }

        /// <summary>
        /// PropertyPrice
        /// </summary>
        public decimal? PropertyPrice { get; set; }

        /// <summary>
        /// Valor da Avaliação (Imóvel)
        /// É calculado através do valor do imovel X multiplicador da avaliação vindo do backoffice.
        /// </summary>
        public decimal? PropertyValuationPrice { get; set; }

        /// <summary>
        /// LoanMonths
        /// </summary>
        public int? LoanMonths { get; set; }

        /// <summary>
        /// MonthlyIncomeSum1
        /// </summary>
        public decimal? MonthlyIncomeSum1 { get; set; }

        /// <summary>
        /// MonthlyIncomeSum2
        /// </summary>
        public decimal? MonthlyIncomeSum2 { get; set; }

        /// <summary>
        /// MonthlyIncomeSum3
        /// </summary>
        public decimal? MonthlyIncomeSum3 { get; set; }

        /// <summary>
        /// MortgageLoans
        /// </summary>
        public decimal? MortgageLoans { get; set; }

        /// <summary>
        /// ConsumerCredit
        /// </summary>
        public decimal? ConsumerCredit { get; set; }

        /// <summary>
        /// OtherCredits
        /// </summary>
        public decimal? OtherCredits { get; set; }

        /// <summary>
        /// SumOfFinancialCharges
        /// </summary>
        public decimal? SumOfFinancialCharges => MortgageLoans.DefaultValue() + ConsumerCredit.DefaultValue() + OtherCredits.DefaultValue();

        /// <summary>
        /// Feeding
        /// </summary>
        public decimal? Feeding { get; set; }

        /// <summary>
        /// DomesticPayments
        /// </summary>
        public decimal? DomesticPayments { get; set; }

        /// <summary>
        /// DayNursery
        /// </summary>
        public decimal? DayNursery { get; set; }

        /// <summary>
        /// OtherCharges
        /// </summary>
        public decimal? OtherCharges { get; set; }

        /// <summary>
        /// OtherExpenses
        /// </summary>
        public decimal? OtherExpenses { get; set; }

        /// <summary>
        /// SumOfOtherExpenses
        /// </summary>
        public decimal? SumOfOtherExpenses => Feeding.DefaultValue() + DomesticPayments.DefaultValue() + DayNursery.DefaultValue() + OtherCharges.DefaultValue() + OtherExpenses.DefaultValue();

        /// <summary>
        /// SumOfExpenses = (Soma (despesas) Desp. habitacionais + Desp. S. Pessoal).
        /// </summary>
        public decimal? SumOfExpenses => SumOfFinancialCharges.DefaultValue() + SumOfOtherExpenses.DefaultValue();

        /// <summary>
        /// MonthlyInstallmentAmount
        /// O valor da prestação começa por ser igual ao campo max. prest. mas só até entrar com valores no crédito e despesas 
        /// Quando entram valores no crédito e na despesas então é efetuada a conta (Max. Prest.– despesas – créditos)
        /// Não pode ultrapassar o Max Prest 
        /// Não pode ser inferior a zero 
        /// </summary>
        public decimal? MonthlyInstallmentAmount { get; set; }

        /// <summary>
        /// TotalMortgageValue
        /// </summary>
        public decimal? TotalMortgageValue { get; set; }

        /// <summary>
        /// StampTaxCreditUse
        /// </summary>
        public decimal? StampTaxCreditUse { get; set; }

        /// <summary>
        /// StampTaxBuySell
        /// </summary>
        public decimal? StampTaxBuySell { get; set; }

        /// <summary>
        /// MunicipalTaxOverTransmission
        /// </summary>
        public decimal? MunicipalTaxOverTransmission { get; set; }

        /// <summary>
        /// Entrada
        /// </summary>
        public decimal? DownPayment { get; set; }

        /// <summary>
        /// MaxFinancingAmount
        /// </summary>
        public decimal? MaxFinancingAmount { get; set; }

        /// <summary>
        /// Sum of the down payment, municipal transfer tax and other costs, recomputed on every
        /// read and with no setter, so a value sent back by a client is never stored. The
        /// Spain-named amounts declared below (IvaSpain, AjdSpain, ItpSpain, TasacionSpain,
        /// RegistroSpain, GestoriaSpain, NotariaSpain) are not part of this sum. Example:
        /// DownPayment 30000, MunicipalTaxOverTransmission 5000 and OtherCosts 1200 give 36200.
        /// </summary>
        public decimal? InitialCostsSpain => GetEntryValue() + MunicipalTaxOverTransmission.DefaultValue() + OtherCosts.DefaultValue();

        /// <summary>
        /// IvaSpain
        /// </summary>
        public decimal? IvaSpain { get; set; }

        /// <summary>
        /// AjdSpain
        /// </summary>
        public decimal? AjdSpain { get; set; }

        /// <summary>
        /// ItpSpain
        /// </summary>
        public decimal? ItpSpain { get; set; }

        /// <summary>
        /// TasacionSpain
        /// </summary>
        public decimal? TasacionSpain { get; set; }

        /// <summary>
        /// RegistroSpain
        /// </summary>
        public decimal? RegistroSpain { get; set; }

        /// <summary>
        /// GestoriaSpain
        /// </summary>
        public decimal? GestoriaSpain { get; set; }

        /// <summary>
        /// NotariaSpain
        /// </summary>
        public decimal? NotariaSpain { get; set; }

        /// <summary>
        /// OtherCosts
        /// </summary>
        public decimal? OtherCosts { get; set; }

        /// <summary>
        /// A missing down payment counts as zero, so InitialCostsSpain still yields a number when
        /// DownPayment is null. Example: DownPayment null, MunicipalTaxOverTransmission 5000 and
        /// OtherCosts 1200 give 6200.
        /// </summary>
        private decimal GetEntryValue() => DownPayment ?? decimal.Zero;

        /// <summary>
        /// BankComparison
        /// </summary>
        public List<ProspectMortgageBrokerBankComparisonItem> BankComparison { get; set; }

        /// <summary>
        /// BankResponse
        /// </summary>
        public List<ProspectMortgageBrokerBankSimulationResponseItem> BankResponse { get; set; }

        /// <summary>
        /// LoanType
        /// </summary>
        public EnumDataItem LoanType { get; set; }

        /// <summary>
        /// PurchaseType
        /// </summary>
        public EnumDataItem PurchaseType { get; set; }

        /// <summary>
        /// PropertyType
        /// </summary>
        public EnumDataItem PropertyType { get; set; }

        /// <summary>
        /// PropertyLocation
        /// </summary>
        public EnumDataItem PropertyLocation { get; set; }

        /// <summary>
        /// FinancingType
        /// </summary>
        public EnumDataItem FinancingType { get; set; }
        /// <summary>
        /// DynamicSimulation
        /// </summary>
        public DynamicSimulation DynamicSimulation { get; set; }

        /// <summary>
        /// TaxType
        /// </summary>
        public ProspectMortgageBrokerTaxType TaxType { get; set; }

        /// <summary>
        /// PostalCode para o MMI. fazer um split por '-' do a primeira parte colocar no prop PostalCode1 e como default  PostalCode2 será 50
        /// </summary>
        public	string	PostalCode	{ get; set; }

        /// <summary>
        /// IsBankProperty
        /// </summary>
        public bool? IsBankProperty { get; set; }

        /// <summary>
        /// HasRequestPropertyValuationPrice
        /// </summary>
        public bool? HasRequestPropertyValuationPrice { get; set; }

        /// <summary>
        /// PropertyTipologyId
        /// </summary>
        public int? PropertyTipologyId { get; set; }

        /// <summary>
        /// Kept as double?, unlike the decimal? amounts in this class, with the same name and type
        /// as ProspectMortgageBrokerContact.AnualDeductions, so a contact's value can be copied
        /// without conversion. Combining it with the decimal amounts here needs an explicit cast,
        /// and a null must be handled first.
        /// </summary>
        public double? AnualDeductions { get; set; }

        /// <summary>
        /// Kept as double?, with the same name and type as
        /// ProspectMortgageBrokerContact.AnualGrossIncome, so a contact's value can be copied
        /// without conversion. Any arithmetic with the decimal fields in this class needs an
        /// explicit cast to decimal.
        /// </summary>
        public double? AnualGrossIncome { get; set; }

        /// <summary>
        /// Decimal, unlike the two double? annual fields above. Nothing in this class derives it
        /// from AnualGrossIncome or from the MonthlyIncomeSum fields, so it holds only what a
        /// caller sets.
        /// </summary>
        public decimal? GrossMonthlyIncome { get; set; }

        /// <summary>
        ///  Freguesia
        /// </summary>
        public ParishModel Parish { get; set; }

        /// <summary>
        /// Area bruta de construção do imóvel.
        /// </summary>
        public decimal? GrossBuiltArea { get; set; }

        /// <summary>
        /// Ano da construção do imóvel.
        /// </summary>
        public int? YearBuilt { get; set; }

        /// <summary>
        /// ContactMonthlySalarayList
        /// </summary>
        public List<MortgageBrokersContactMonthlySalaray> ContactMonthlySalarayList { get; set; }

        /// <summary>
        /// MaxInstallmentAmount
        /// </summary>
        public decimal? MaxInstallmentAmount { get; set; }
    }
}
