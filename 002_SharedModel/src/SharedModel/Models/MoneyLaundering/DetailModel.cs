/*
 * Holds the deal-level data of a money-laundering analysis: the contract, price and proposal
 * amounts, the seller and buyer agencies and agents, the status, submission and analysis dates,
 * and the analysis result. IsValid is recomputed from the current property values on every read
 * and is not serialized. It decides whether the record has every field the analysis needs. Status
 * and StatusId both describe the status, and nothing in this class keeps them in step.
 */
using System;
using System.Text.Json.Serialization;

namespace Valratra.Meldavo.SharedModel.Models.MoneyLaundering;

public class DetailModel
{
    public int Id { get; set; }

    public int? MasterId { get; set; }

    public int? ProspectId { get; set; }

    public int? ProspectBuyerId { get; set; }

    public string? ContractNumber { get; set; }

    public DateTime? ContractDate { get; set; }

    public string? ContractJudicialDistrictName { get; set; }

    public decimal? Price { get; set; }

    public int? TransactionId { get; set; }

    public int? TransactionExternalPropertyId { get; set; }

    public int? TransactionExternalBuyerId { get; set; }

    public string? BusinessTypeDescription { get; set; }

    public int? ProposalId { get; set; }

    public decimal? ProposalProposedValue { get; set; }

    public bool? ProposalHasFinancing { get; set; }

    public decimal? ProposalFinancedValue { get; set; }

    public decimal? ProposalGuaranteeValue { get; set; }

    public decimal? ProposalValueDueAtContract { get; set; }

    public decimal? ProposalValueDueAtConclusion { get; set; }

    public string? AgencySellerName { get; set; }

    public string? AgencySellerCommercialName { get; set; }

    public string AgencySellerLicence { get; set; }

    public string AgencySellerFiscalIdNumber { get; set; }

    public string AgentSellerName { get; set; }

    public string AgentSellerFiscalIdNumber { get; set; }

    public string ContrahentTypeSeller { get; set; }

    public string ContrahentTypeBuyer { get; set; }

    public string AgencyBuyerName { get; set; }

    public string AgencyBuyerLicence { get; set; }

    public string AgencyBuyerFiscalIdNumber { get; set; }

    public string AgentBuyerName { get; set; }

    public string AgentBuyerFiscalIdNumber { get; set; }

    /// <summary>
    /// StatusId is a non-nullable int, so an unset value reads as 0.
    /// </summary>
    public int StatusId { get; set; }

    public DateTime? DateSubmitted { get; set; }

    public DateTime? DateAnalysisStart { get; set; }

    public DateTime? DateAnalysisEnd { get; set; }

    /// <summary>
    /// IsValid checks none of the result fields, so they may stay null on a record that counts as
    /// valid.
    /// </summary>
    public int? ResultCodeId { get; set; }

    public string? ResultErrorDescription { get; set; }

    public decimal? ResultRiskScore { get; set; }

    public string? ResultDocumentName { get; set; }

    public string? SubmitOption { get; set; }

    public string? OriginOfFunds { get; set; }

    public string? ProvenanceOfFunds { get; set; }

    public string? PurchasingPurpose { get; set; }

    public string? PaymentOptions { get; set; }

    public virtual StatusModel Status { get; set; }

    /// <summary>
    /// Each listed string must be non-null and non-empty, and each listed amount and date must have
    /// a value. A zero Price or amount still passes, because only HasValue is checked. IsValid does
    /// not check ProposalHasFinancing, ProposalFinancedValue, the id fields, the submission and
    /// analysis dates, or the funds and payment fields.
    /// </summary>
    [JsonIgnore]
    public bool IsValid =>
        !string.IsNullOrEmpty(BusinessTypeDescription)
        && !string.IsNullOrEmpty(ContractNumber)
        && !string.IsNullOrEmpty(ContractJudicialDistrictName)
        && !string.IsNullOrEmpty(AgencySellerName)
        && !string.IsNullOrEmpty(AgencySellerCommercialName)
        && !string.IsNullOrEmpty(AgencySellerFiscalIdNumber)
        && !string.IsNullOrEmpty(ContrahentTypeSeller)
        && !string.IsNullOrEmpty(ContrahentTypeBuyer)
        && !string.IsNullOrEmpty(AgencySellerLicence)
        && !string.IsNullOrEmpty(AgentSellerName)
        && !string.IsNullOrEmpty(AgentSellerFiscalIdNumber)
        && !string.IsNullOrEmpty(AgencyBuyerName)
        && !string.IsNullOrEmpty(AgencyBuyerLicence)
        && !string.IsNullOrEmpty(AgencyBuyerFiscalIdNumber)
        && !string.IsNullOrEmpty(AgentBuyerName)
        && !string.IsNullOrEmpty(AgentBuyerFiscalIdNumber)
        && ProposalProposedValue.HasValue
        && ProposalGuaranteeValue.HasValue
        && ProposalValueDueAtContract.HasValue
        && ProposalValueDueAtConclusion.HasValue
        && ContractDate.HasValue
        && Price.HasValue;
}
