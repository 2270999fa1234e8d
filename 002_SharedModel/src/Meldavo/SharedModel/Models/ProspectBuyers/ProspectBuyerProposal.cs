/*
 * Shows one proposal from the buyer's side: the offered amount, financing flag and payment split,
 * status, and a snapshot of the prospect's title, photo, agent, property size, price and contract
 * figures. It repeats a subset of ProposalDetail's fields under the same names and types. It
 * leaves out the agents' contact details, bank and counter-proposal data.
 */
namespace Valratra.Meldavo.SharedModel.Models.ProspectBuyers
{
    public class ProspectBuyerProposal
    {
        public int Id { get; set; }
        public int ProspectId { get; set; }
        public int ProspectBuyerId { get; set; }
        /// <summary>
        /// The amounts from here to ValueDueAtConclusion are non-nullable and read 0 when unset;
        /// the prospect figures below are nullable.
        /// </summary>
        public decimal ProposedValue { get; set; }
        public bool? HasFinancing { get; set; }
        public decimal FinancedValue { get; set; }
        public decimal GuaranteeValue { get; set; }
        public decimal ValueDueAtContract { get; set; }
        public decimal ValueDueAtConclusion { get; set; }
        public string AdditionalConditions { get; set; }
        public int ProposalStatusId { get; set; }
        public string ProposalStatusName { get; set; }
        public string ProspectTitle { get; set; }
        public string ProspectPhoto { get; set; }
        public string ProspectContractNumber { get; set; }
        public decimal? ProspectContractPrice { get; set; }
        public decimal? ProspectContractCommissionRate { get; set; }
        public decimal? ProspectContractCommissionAmount { get; set; }
        public string ProspectBusinessTypeId { get; set; }
        public string ProspectAgentPhoto { get; set; }
        public string ProspectAgentName { get; set; }
        public decimal? ProspectPropertyGrossArea { get; set; }
        public decimal? ProspectPropertyNetArea { get; set; }
        public int? ProspectPropertyTotalRooms { get; set; }
        public decimal? ProspectPropertySellingPrice { get; set; }
        /// <summary>
        /// Both external commission values are nullable, so a prospect without them reads null, not
        /// 0.
        /// </summary>
        public decimal? ExternalCommissionSharingValue { get; set; }
        public decimal? ExternalCommissionValue { get; set; }
    }
}
