/*
 * Summarises one proposal for a list: ids, proposed value, status and business type as resource
 * key strings, buyer and seller agent and agency names, contract reference, transaction id and
 * dates.
 */
using System;

namespace Valratra.Meldavo.SharedModel.Models.Proposal
{
    public class ProposalList
    {
        public int ProposalId { get; set; }
        public int ProposalStatusId { get; set; }
        public int ProspectId { get; set; }
        public decimal ProposedValue { get; set; }
        public string ProposalStatusResourceKeyName { get; set; }
        public string AgentSellerName { get; set; }
        public string AgencySellerName { get; set; }

        public int? BusinessTypeId { get; set; }
        public string BusinessTypeResourceKey { get; set; }

        public string AgentBuyerName { get; set; }

        public int ProspectBuyerId { get; set; }
        public string AgencyBuyerName { get; set; }
        public string ContractRef { get; set; }
        public int TransactionId { get; set; }
        /// <summary>
        /// Nullable, unlike ProposedValue, so a missing counter-proposal value reads null rather
        /// than 0.
        /// </summary>
        public decimal? CounterProposalProposedValue { get; set; }
        
        public DateTime? CreatedDate { get;  set; }

        public DateTime? ProposalStatusDate { get; set; }
    }
}
