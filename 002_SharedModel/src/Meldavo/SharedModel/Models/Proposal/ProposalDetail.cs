/*
 * Gathers what is shown about one proposal into a flat object. It covers the buyer and seller
 * sides with their agents, the offered and financed amounts and payment split, status and
 * timestamps, bank, the prospect's property and contract figures, optional counter-proposal
 * values, and whether the reader may decide. It holds no logic; whoever builds it fills in every
 * value.
 */
using System;

namespace Valratra.Meldavo.SharedModel.Models.Proposal
{
    public class ProposalDetail
    {
        public int Id { get; set; }
        /// <summary>
        /// Non-nullable ids default to 0 when unset, so 0 rather than null marks a missing link.
        /// </summary>
        public int ProspectId { get; set; }
        public int ProspectBuyerId { get; set; }
        public string ProspectBuyerName { get; set; }
        public string ProspectBuyerPhoto { get; set; }
        public string ProspectBuyerAgentName { get; set; }
        public string ProspectBuyerAgentPhoto { get; set; }
        public string ProspectBuyerAgentPhone { get; set; }
        public string ProspectBuyerAgentEmail { get; set; }
        public string ProspectBuyerAgentAgency { get; set; }
        /// <summary>
        /// Unlike the int ProspectBuyerId, this contact id is a string, so comparing it with
        /// numeric contact ids needs a conversion.
        /// </summary>
        public string ProspectBuyerContactId { get; set; }
        public string ProspectSellerAgentPhoto { get; set; }
        public string ProspectSellerAgentPhone { get; set; }
        public string ProspectSellerAgentEmail { get; set; }
        public string ProspectSellerAgentAgency { get; set; }
        public string ProspectSellerAgentName { get; set; }
        public string ProspectSellerPhoto { get; set; }
        public int ProspectSellerId { get; set; }
        public string ProspectSellerName { get; set; }
        /// <summary>
        /// ProposedValue and the amounts that follow are non-nullable decimals that read 0 when not
        /// supplied, so a real zero can't be told apart from an absent figure.
        /// </summary>
        public decimal ProposedValue { get; set; }
        /// <summary>
        /// Nullable, so financing can stay unanswered while FinancedValue still reads 0.
        /// </summary>
        public bool? HasFinancing { get; set; }
        public decimal FinancedValue { get; set; }
        public decimal GuaranteeValue { get; set; }
        public decimal ValueDueAtContract { get; set; }
        public decimal ValueDueAtConclusion { get; set; }
        public string AdditionalConditions { get; set; }
        public int ProposalStatusId { get; set; }
        public string ProposalStatusName { get; set; }
        /// <summary>
        /// The creation, status and UpdatedDateDate timestamps are nullable and stay null until
        /// set.
        /// </summary>
        public DateTime? CreatedDate { get; set; }
        public DateTime? ProposalStatusDate { get; set; }
        public DateTime? UpdatedDateDate { get; set; }
        public int? Inet2 { get; set; }
        public int? MasterId { get; set; }
        public bool? UseGuaranteeValueAsPayment { get; set; }
        public bool? VisibleMemberSeller { get; set; }
        public bool? AlreadyAlertClientNewProposal { get; set; }
        public bool? AlreadyAlertProposalDecision { get; set; }
        public string ProposalPdfurl { get; set; }
        public int? BankId { get; set; }
        public string BankName { get; set; }
        public string BankDescription { get; set; }
        /// <summary>
        /// Despite its name, this is a nullable int, so it holds a number rather than a path.
        /// </summary>
        public int? BankLogoFileName { get; set; }
        public string ProspectTitle { get; set; }
        public string ProspectPhoto { get; set; }
        /// <summary>
        /// The business type id is a string here, while ProposalList keeps BusinessTypeId as int?.
        /// </summary>
        public string ProspectBusinessTypeId { get; set; }
        public string ProspectAgentId { get; set; }
        public string ProspectAgentPhoto { get; set; }
        public string ProspectAgentName { get; set; }
        public decimal? ProspectPropertyGrossArea { get; set; }
        public decimal? ProspectPropertyNetArea { get; set; }
        public int? ProspectPropertyTotalRooms { get; set; }
        public decimal? ProspectPropertySellingPrice { get; set; }
        public string ProspectContractNumber { get; set; }
        public decimal? ProspectContractCommissionRate { get; set; }
        public decimal? ProspectContractCommissionAmount { get; set; }
        public decimal? ProspectContractPrice { get; set; }
        public decimal? ExternalCommissionValue { get; set; }
        public decimal? ExternalCommissionSharingValue { get; set; }
        public string ProspectBuyerAgentId { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value reads DateTime.MinValue instead of null.
        /// </summary>
        public DateTime ExpectedContractDate { get; set; }
        public bool HasProposalDocument { get; set; }
        /// <summary>
        /// NoFinancingAmountType and TransactionType are nullable ints, each paired with a
        /// free-text description string.
        /// </summary>
        public int? NoFinancingAmountType { get; set; }
        public string NoFinancingAmountOriginDescription { get; set; }
        public int? TransactionType { get; set; }
        public string TransactionTypeOtherDescription { get; set; }
        
        /// <summary>
        /// The counter-proposal values are all nullable, unlike the matching proposal amounts
        /// above, so when they are absent they read null.
        /// </summary>
        public decimal? CounterProposalProposedValue { get; set; }
        public decimal? CounterProposalValueDueAtContract { get; set; }
        public decimal? CounterProposalValueDueAtConclusion { get; set; }
        public DateTime? CounterProposalNotaryDate { get; set; }

        /// <summary>
        /// A plain bool that defaults to false; nothing here computes it.
        /// </summary>
        public bool CanDecide { get; set; }
    }
}
