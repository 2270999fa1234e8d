/*
 * One bank's row in a mortgage simulation comparison, with rate, term, installment, loan amount,
 * the With3Percent and With1Percent installments, Dsti, external offer and fine ids, and load and
 * error state. The financial values are nullable, so a missing result stays distinct from zero.
 * CopyFrom lets an existing row take fresh figures from another instance while keeping its own
 * keys.
 */
using System;
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals;
using Newtonsoft.Json;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker
{
    public class ProspectMortgageBrokerBankComparisonItem
    {
        public int Id { get; set; }
        public int ProspectMortgageBrokerBankSimulationId { get; set; }
        public int BankId { get; set; }
        public decimal? Tax { get; set; }
        public int? LoanMonths { get; set; }
        public decimal? MonthlyInstallment { get; set; }
        public decimal? LoanAmount { get; set; }
        public decimal? MonthlyInstallmentWith3Percent { get; set; }
        public decimal? MonthlyInstallmentWith1Percent { get; set; }
        public decimal? Dsti { get; set; }
        public virtual Bank Bank { get; set; }
        public ProspectMortgageBrokerTaxType TaxType { get; set; }
        public string ExternalId { get; set; }
        public string ExternalFineId { get; set; }
        public DateTime? CreatedDate { get; set; }
        public DateTime? UpdatedDate { get; set; }
        public bool? IsLoading { get; set; }
        public string ErrorMessage { get; set; }
        public ProspectMortgageBrokerBankApiFineTypeEnum? FineFileType { get; set; }

        /// <summary>
        /// Overwrites the result fields with those of item, nulls included, so a null Tax in item
        /// clears this row's Tax. Id, the simulation and bank keys, Bank, TaxType, CreatedDate and
        /// IsLoading are not copied, so the row keeps its identity, creation time and load flag.
        /// </summary>
        public void CopyFrom(ProspectMortgageBrokerBankComparisonItem item)
        {

            // A null item leaves every field unchanged instead of throwing.
            if (item != null)
            {
                Tax = item.Tax;
                LoanMonths = item.LoanMonths;
                MonthlyInstallment = item.MonthlyInstallment;
                LoanAmount = item.LoanAmount;                
                Dsti = item.Dsti;
                ExternalId = item.ExternalId;
                ExternalFineId = item.ExternalFineId;
                FineFileType = item.FineFileType;
                MonthlyInstallmentWith3Percent = item.MonthlyInstallmentWith3Percent;
                MonthlyInstallmentWith1Percent = item.MonthlyInstallmentWith1Percent;
                UpdatedDate = item.UpdatedDate;
                ErrorMessage = item.ErrorMessage;
            }
        }
    }
}
