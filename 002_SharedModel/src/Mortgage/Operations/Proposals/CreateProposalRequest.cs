/*
 * Input for creating a proposal. The buyer and prospect ids are plain ints that default to 0 when
 * unset, while every other field is nullable or a string. The External-prefixed group sits
 * alongside IsExternal and repeats agent, contact and property details such as type, price, rooms,
 * areas and commission. Financing, guarantee and payment-split amounts are carried next to that
 * group.
 */
using System;

namespace Valratra.Meldavo.SharedModel.Operations.Proposals
{
    public class CreateProposalRequest
    {
        public int ProspectBuyerId { get; set; }
        public int ProspectId { get; set; }
        public bool? IsExternal { get; set; }
        public decimal? FinancedValue { get; set; }
        public int? BankId { get; set; }
        public bool? HasFinancing { get; set; }
        public decimal? ProposedValue { get; set; }
        public decimal? GuaranteeValue { get; set; }
        /// <summary>
        /// The two due amounts are independent nullable decimals, so either one can be sent without
        /// the other.
        /// </summary>
        public decimal? ValueDueAtContract { get; set; }
        public decimal? ValueDueAtConclusion { get; set; }
        public string AdditionalConditions { get; set; }
        public bool? UseGuaranteeValueAsPayment { get; set; }
        public string ExternalReference { get; set; }
        public string ExternalFiscalId { get; set; }
        public string ExternalAMI { get; set; }
        public string ExternalAgency { get; set; }
        public string ExternalAgent { get; set; }
        public string ExternalPhone { get; set; }
        public string ExternalEmail { get; set; }
        public int? ExternalPropertyTypeId { get; set; }
        public int? ExternalPropertySubTypeId { get; set; }
        public decimal? ExternalPrice { get; set; }
        public string ExternalLocation { get; set; }
        public int? ExternalRooms { get; set; }
        public int? ExternalBathrooms { get; set; }
        public decimal? ExternalGrossArea { get; set; }
        public decimal? ExternalNetArea { get; set; }
        public decimal? ExternalCommissionValue { get; set; }
        /// <summary>
        /// This is a plain nullable int rather than an enum, so any integer code passes through;
        /// the next field holds free text about the origin.
        /// </summary>
        public int? NoFinancingAmountType { get; set; }
        public string NoFinancingAmountOriginDescription { get; set; }
        /// <summary>
        /// This is also a plain int code, and TransactionTypeOtherDescription is its free-text
        /// partner.
        /// </summary>
        public int? TransactionType { get; set; }
        public string TransactionTypeOtherDescription { get; set; }
        public DateTime? ExpectedCPCVDate { get; set; }
        public DateTime? ExpectedNotaryDate { get; set; }
    }
}
