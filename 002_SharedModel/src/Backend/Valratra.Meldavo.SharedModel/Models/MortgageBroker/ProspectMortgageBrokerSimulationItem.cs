/*
 * Holds the inputs and results of a mortgage simulation and derives a few values from them. The
 * loan term is kept in two backing fields that each setter updates together, so writing months or
 * years also rewrites the other. InitialCosts and InitialCostsSpain add the down payment from
 * GetEntryValue to different tax and cost fields. PercentageOfTotalMortgageValue is computed from
 * PercentageOfEntryValue through Round.
 */
using Valratra.Meldavo.SharedModel.Common.Extensions;
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;
using System;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker
{
    public class ProspectMortgageBrokerSimulationItem
    {
        private int? _loanMonths;
        private int? _loanYears;

        public int Id { get; set; }
        public int? ProspectMortgageBrokerId { get; set; }
        public int? ContactId { get; set; }
        public string ContactName { get; set; }
        public decimal? MaxFinancingAmount { get; set; }
        public decimal? DownPayment { get; set; }
        public decimal? TotalMortgageValue { get; set; }
        public decimal? MonthlyInstallmentAmount { get; set; }
        public int? LoanMonths 
        { 
            get =>  _loanMonths; 
            set 
            {
                _loanMonths = value;
                // Integer division drops the remainder, so 30 months gives 2 years, and a null
                // value gives null for both.
                _loanYears = value / 12;
            }
        }
        public int? LoanYears 
        { 
            get => _loanYears; 
            set
            {
                _loanYears = value;
                // Setting 25 years stores 300 months, and whichever setter runs last decides both
                // values.
                _loanMonths = value * 12;
            }
        }
        public decimal? StampTaxCreditUse { get; set; }
        public decimal? StampTaxBuySell { get; set; }
        public decimal? MunicipalTaxOverTransmission { get; set; }
        /// <summary>
        /// Adds the down payment, the two stamp tax fields and the municipal transmission tax,
        /// passing each nullable field through DefaultValue first.
        /// </summary>
        public decimal? InitialCosts => GetEntryValue() + StampTaxCreditUse.DefaultValue() + StampTaxBuySell.DefaultValue() + MunicipalTaxOverTransmission.DefaultValue();
        /// <summary>
        /// Adds only the down payment, the municipal tax and OtherCosts; the separate Spain cost
        /// fields below are not part of this sum.
        /// </summary>
        public decimal? InitialCostsSpain => GetEntryValue() + MunicipalTaxOverTransmission.DefaultValue() + OtherCosts.DefaultValue();
        public decimal? IvaSpain { get; set; }
        public decimal? AjdSpain { get; set; }
        public decimal? ItpSpain { get; set; }
        public decimal? TasacionSpain { get; set; }
        public decimal? RegistroSpain { get; set; }
        public decimal? GestoriaSpain { get; set; }
        public decimal? NotariaSpain { get; set; }
        public decimal? OtherCosts { get; set; }
        public decimal? PercentageOfEntryValue { get; set; }
        /// <summary>
        /// A missing entry percentage counts as 0, so the result is 100. With 20.005, the
        /// difference 79.995 rounds to 80.00.
        /// </summary>
        public decimal? PercentageOfTotalMortgageValue => Round(100 - PercentageOfEntryValue.GetValueOrDefault());
        public decimal? MinimumDownPayment { get; set; }
        public decimal? MinimumPercentageOfEntryValue { get; set; }
        public ProspectMortgageBrokerLoanType? LoanType { get; set; }
        public ProspectMortgageBrokerPurchaseType? PurchaseType { get; set; }
        public ProspectMortgageBrokerFinancingType? FinancingType { get; set; }
        public ProspectMortgageBrokerPropertyLocation? PropertyLocation { get; set; }
        public decimal? Spread { get; set; }
        public decimal? EuriborValue { get; set; }
        public decimal? Taeg { get; set; }
        public decimal? FixedTax { get; set; }
        public int? MaximumAgeAllowedByBank { get; set; }
        public int? MaximumLoanYearsAllowedByBank { get; set; }
        public int? FixedRateYears { get; set; }
        public string EuriborRate { get; set; }
        public ProspectMortgageBrokerTaxType? TaxType { get; set; }

        private decimal? Round(decimal? number)
        {
            if (!number.HasValue)
                return null;

            // Rounds to two decimals with midpoints moving away from zero, so 1.005 becomes 1.01
            // and -1.005 becomes -1.01.
            return Convert.ToDecimal(Math.Round(number.Value, 2, MidpointRounding.AwayFromZero));
        }

        private decimal GetEntryValue()
        {
            if (!DownPayment.HasValue)
                return decimal.Zero;

            return DownPayment.Value;
        }
    }
}
