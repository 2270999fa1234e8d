using System;
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker
{
    /// <summary>
    /// ProspectMortgageBrokerBankSimulationResponseModel
    /// </summary>
    public class ProspectMortgageBrokerBankSimulationResponseItem
	{
		/// <summary>
		/// Identificador
		/// </summary>
		public	int	Id	{ get; set; }

		/// <summary>
		/// ProspectMortgageBrokerBankSimulationId
		/// </summary>
		public	int	ProspectMortgageBrokerBankSimulationId	{ get; set; }

		/// <summary>
		/// ProspectMortgageBrokerId
		/// </summary>
		public	int	ProspectMortgageBrokerId	{ get; set; }
		
		/// <summary>
		/// MonthlyValue
		/// </summary>
		public	decimal?	MonthlyValue	{ get; set; }
		
		/// <summary>
		/// Duration Of Loan Months
		/// </summary>
		public int? Installments { get; set; }
		
		/// <summary>
		/// Taeg
		/// </summary>
		public	decimal?	Taeg	{ get; set; }

		/// <summary>
		/// Tan
		/// </summary>
		public	decimal?	Tan	{ get; set; }
		
		/// <summary>
		/// Spread
		/// </summary>
		public	decimal?	Spread	{ get; set; }
		
		/// <summary>
		/// Mtic
		/// </summary>
		public	decimal?	Mtic	{ get; set; }

		/// <summary>
		/// Ltvacquisition
		/// </summary>
		public	decimal?	Ltvacquisition	{ get; set; }
		
		/// <summary>
		/// Ltvavaliation
		/// </summary>
		public	decimal?	Ltvavaliation { get; set; }
		
		/// <summary>
		/// LifeIsuranceValue
		/// </summary>
		public decimal? LifeIsuranceValue { get; set; }
		
		/// <summary>
		/// LifeIsuranceType
		/// </summary>
		public	string	LifeIsuranceType	{ get; set; }
		
		/// <summary>
		/// MultiriskInsuranceValue
		/// </summary>
		public decimal? MultiriskInsuranceValue	{ get; set; }

		/// <summary>
		/// ExpensesStartProcess
		/// </summary>
		public decimal? ExpensesStartProcess	{ get; set; }

		/// <summary>
		/// ExpensesValuation
		/// </summary>
		public decimal? ExpensesValuation	{ get; set; }
		
		/// <summary>
		/// ExpensesContracting
		/// </summary>
		public decimal? ExpensesContracting	{ get; set; }

        /// <summary>
        /// NeededForSpreadReduction
        /// </summary>
        public string NeededForSpreadReduction { get; set; }

        /// <summary>
        /// FineFileId
        /// </summary>
        public int? FineFileId	{ get; set; }

		/// <summary>
		/// BankId
		/// </summary>
		public	int	BankId	{ get; set; }

        /// <summary>
        /// ProposalStatus
        /// </summary>
        public ProspectMortgageBrokerBankSimulationResponseProposalStatus? ProposalStatus { get; set; }

        /// <summary>
		/// Banco
		/// </summary>
		public virtual Bank? Bank	{ get; set; }

        /// <summary>
        /// TaxType
        /// </summary>
        public ProspectMortgageBrokerTaxType? TaxType { get; set; }

        /// <summary>
        /// AcceptedByBank
        /// </summary>
        public bool? AcceptedByBank { get; set; }

        /// <summary>
        /// TotalMortgageValue
        /// </summary>
        public decimal? TotalMortgageValue { get; set; }

        /// <summary>
        /// TotalMortgageValueApprovedByBank
        /// </summary>
        public decimal? TotalMortgageValueApprovedByBank { get; set; }

        /// <summary>
        /// ApiParameters
        /// </summary>
        public string ApiParameters { get; set; }

        /// <summary>
        /// ErrorMessage
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// ErrorMessageFull
        /// </summary>
        public string ErrorMessageFull { get; set; }

        /// <summary>
        /// Dsti 
        /// </summary>
        public decimal? Dsti { get; set; }

        /// <summary>
        /// UpdatedDate
        /// </summary>
        public DateTime? UpdatedDate { get; set; }

        /// <summary>
        /// CalculatedBy
        /// </summary>
        public ProspectMortgageBrokerBankSimulationResponseCalculatedBy CalculatedBy { get; set; }

        /// <summary>
        /// FineFileType
        /// </summary>
        public ProspectMortgageBrokerBankApiFineTypeEnum? FineFileType { get; set; }

        /// <summary>
        /// ProposalApiParameters
        /// </summary>
        public string ProposalApiParameters { get; set; }

        /// <summary>
        /// ExternalProposalId
        /// </summary>
        public string ExternalProposalId { get; set; }

        /// <summary>
        /// ExternalProposalApiResult
        /// </summary>
        public string ExternalProposalApiResult { get; set; }

        /// <summary>
        /// ExternalProposalFineId
        /// </summary>
        public string ExternalProposalFineId { get; set; }
	}
}
