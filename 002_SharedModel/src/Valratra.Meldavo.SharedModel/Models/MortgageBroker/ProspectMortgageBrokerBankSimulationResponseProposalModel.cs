using System;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker
{
    /// <summary>
    /// ProspectMortgageBrokerBankSimulationResponseProposalModel
    /// </summary>
    public class ProspectMortgageBrokerBankSimulationResponseProposalItem
	{
		/// <summary>
		/// Identificador
		/// </summary>
		public int Id { get; set; }

        /// <summary>
        /// ProspectMortgageBrokerBankSimulationId
        /// </summary>
        public int ProspectMortgageBrokerBankSimulationId { get; set; }

		/// <summary>
		/// ProposalStatus
		/// </summary>
		public int? ProposalStatus { get; set; }

		/// <summary>
		/// TaxType
		/// </summary>
		public int? TaxType { get; set; }

		/// <summary>
		/// ProposalDate
		/// </summary>
		public DateTime? ProposalDate { get; set; }

		/// <summary>
		/// ProposalUpdateDate
		/// </summary>
		public DateTime? ProposalUpdateDate { get; set; }

		/// <summary>
		/// BankId
		/// </summary>
		public int? BankId { get; set; }

		public virtual Bank Bank { get; set; }

		public string ExternalProposalId { get; set; }

		public string ExternalProposalApiResult { get; set; }

	}
}
