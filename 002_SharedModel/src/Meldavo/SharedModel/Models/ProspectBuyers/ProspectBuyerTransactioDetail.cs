/*
 * Plain data classes that carry one transaction's details: ProspectBuyerTransactioDetail is the
 * root, holding a prospect summary, a buyer-side summary, a list of contract amendments, separate
 * acceptance, reservation, contract and notary stage objects, and a status. Contract and notary
 * details both reuse TransactionShareValue lists. Apart from the computed IsExpense flag, every
 * member is an auto-property with no validation, so reference, nullable and list members stay null
 * until a caller assigns them.
 */
using System;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Models.ProspectBuyers
{
    public class ProspectBuyerTransactioDetail
    {
        public int TransactionId { get; set; }
        public bool IsBuyer { get; set; }
        /// <summary>
        /// This numeric status id and the ProposalTransactionStatus object below are set
        /// independently, and nothing here keeps the two in step.
        /// </summary>
        public int TransactionStatusId { get; set; }
        public bool IsTransactionExternalProperty { get; set; }
        /// <summary>
        /// The three Skip flags are plain booleans, and no code here ties them to whether
        /// ReservationDetail, ContractDetail or NotaryDetail is null.
        /// </summary>
        public bool SkipReservation { get; set; }
        public bool SkipContract { get; set; }
        public bool SkipNotary { get; set; }
        public bool ReadOnlyProfile { get; set; }

        public TransactionProspectDetail Prospect { get; set; }
        public TransactionProspectBuyerDetail ProspectBuyer { get; set; }

        /// <summary>
        /// The list is not initialised, so readers must handle null, and nothing limits how many
        /// items have IsMainContract set.
        /// </summary>
        public List<ProposalTransactionContractAmendment> ContractAmendments { get; set; }

        public ProposalAcceptanceDetail ProposalAcceptanceDetail { get; set; }
        public ProposalTransactionContractDetail ContractDetail { get; set; }
        public ProposalTransactionNotaryDetail NotaryDetail { get; set; }
        public ProposalTransactionReservationDetail ReservationDetail { get; set; }
        public bool IsExternalProposal { get; set; }
        public ProposalTransactionStatus ProposalTransactionStatus { get; set; }
    }

    public class TransactionProspectBuyerDetail
    {
        public int ProspectBuyerId { get; set; }
        public string ProspectBuyerAgentId { get; set; }
        public string ProspectBuyerAgentPhoto { get; set; }
        public string ProspectBuyerAgentName { get; set; }
        /// <summary>
        /// Agency ids are nullable ints while agent ids are strings, so an unset agency id is null
        /// rather than zero.
        /// </summary>
        public int? ProspectBuyerAgencyId { get; set; }
        public string ProspectBuyerAgencyName { get; set; }
        public string ProspectBuyerContactName { get; set; }
    }

    public class TransactionProspectDetail
    {
        public int Id { get; set; }
        public string ProspectTitle { get; set; }
        public string ProspectPhoto { get; set; }
        public string ProspectBusinessTypeId { get; set; }
        public string ProspectAgentId { get; set; }
        public string ProspectAgentPhoto { get; set; }
        public string ProspectAgentName { get; set; }
        public int? ProspectAgencyId { get; set; }
        public string ProspectAgencyName { get; set; }
        /// <summary>
        /// Area, room and price values are nullable, so an unset value is null and stays distinct
        /// from zero.
        /// </summary>
        public decimal? ProspectPropertyGrossArea { get; set; }
        public decimal? ProspectPropertyNetArea { get; set; }
        public int? ProspectPropertyTotalRooms { get; set; }
        public decimal? ProspectPropertySellingPrice { get; set; }
        public string ProspectContractNumber { get; set; }
        public string ProspectContactName { get; set; }
        public string ExternalReference { get; set; }
        public string ExternalAgency { get; set; }
        public string ExternalAgent { get; set; }
    }

    public class ProposalTransactionContractAmendment
    {
        public int ProposalId { get; set; }
        public decimal? ContractPrice { get; set; }
        public decimal? ContractCommissionRate { get; set; }
        public decimal? ContractCommissionAmount { get; set; }
        public decimal? PaymentRateOnPromissoryContract { get; set; }
        public decimal? PaymentRateOnFinalDeed { get; set; }
        public DateTime? CreatedDate { get; set; }
        public bool IsMainContract { get; set; }
        public string PaymentConditions { get; set; }
    }

    public class ProposalTransactionContractDetail
    {
        public DateTime? Date { get; set; }
        public decimal? ContractValue { get; set; }
        public decimal? ContractValueOfCommissionTransaction { get; set; }
        /// <summary>
        /// Same element type as NotaryDetail.ShareValues, and like every list here it defaults to
        /// null.
        /// </summary>
        public List<TransactionShareValue> ShareValues { get; set; }
        public DateTime? NotaryExpectedDate { get; set; }
        /// <summary>
        /// Nullable booleans such as this one have three states: true, false, or null when never
        /// set.
        /// </summary>
        public bool? ReservationWebsiteWithPrice { get; set; }
    }

    public class ProposalTransactionReservationDetail
    {
        public DateTime? Date { get; set; }
        public decimal? ReservationGuaranteeValue { get; set; }
        public DateTime? ContractExpectedDate { get; set; }
        public bool? RemoveFromWebsite { get; set; }
    }

    public class ProposalTransactionNotaryDetail
    {
        public DateTime? Date { get; set; }
        public decimal? NotaryValue { get; set; }
        public decimal? NotaryValueOfCommissionTransaction { get; set; }
        public List<TransactionShareValue> ShareValues { get; set; }
        public bool? NotaryWebsiteWithPrice { get; set; }
    }

    public class TransactionShareValue
    {
        /// <summary>
        /// Unlike most amounts in this file, Value and Date are non-nullable and default to 0 and
        /// DateTime.MinValue.
        /// </summary>
        public decimal Value { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// Computed on each read from Type with a case-insensitive ordinal compare: Type "E" or "e"
        /// gives true, while "X" or null gives false.
        /// </summary>
        public bool IsExpense => string.Equals(Type, "E", StringComparison.OrdinalIgnoreCase);
        public DateTime Date { get; set; }
        public string ExternalEntityName { get; set; }
    }

    public class ProposalAcceptanceDetail
    {
        /// <summary>
        /// This ProposalId and the ones in ContractAmendments are separate fields, and nothing here
        /// checks that they match.
        /// </summary>
        public int ProposalId { get; set; }
        public DateTime? Date { get; set; }
        public decimal? ProposedValue { get; set; }
        public decimal? ContractCommissionRate { get; set; }
        public decimal? ContractCommissionAmount { get; set; }
        public decimal? GuaranteeValue { get; set; }
        public decimal? ValueDueAtContract { get; set; }
        public bool? HasFinancing { get; set; }
        public decimal? ValueDueAtConclusion { get; set; }
        public decimal? ExternalCommissionValue { get; set; }
        public decimal? ExternalCommissionRate { get; set; }
        public decimal? ExternalCommissionSharingValue { get; set; }
        public decimal? ExternalCommissionSharingRate { get; set; }
        public decimal? ExternalNotaryValue { get; set; }
        public decimal? ExternalContractValue { get; set; }
        public decimal? ExternalPrice { get; set; }
    }

    /// <summary>
    /// Carries both an Id and a Name, so the root object exposes status both as this object and as
    /// a bare id.
    /// </summary>
    public class ProposalTransactionStatus
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
