/*
 * Holds a bank proposal's ids, dates, fine type, and current step and task. It also holds nullable
 * arrays of BankApiProposalStepModelResult and BankApiProposalDocumentModelResult, plus flags for
 * missing mandatory contact or property fields.
 */
using System;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi;

public class ProspectMortgageBrokerBankApiProposalModelItem
{
    public string? ErrorMessage { get; set; }
    public string? ExternalId { get; set; }
    public string? ExternalFineId { get; set; }
    public DateTime ProposalBeginDate { get; set; }
    public ProspectMortgageBrokerBankApiFineTypeEnum? FineType { get; set; }
    public DateTime LastStateDate { get; set; }
    /// <summary>
    /// Starts as true, so a new instance reports a submitted proposal until this is set to false.
    /// </summary>
    public bool HasSubmitedProposal { get; set; } = true;
    public string? ActualStep { get; set; }
    public string? ActualTask { get; set; }
    public BankApiProposalStepModelResult[]? Steps { get; set; }
    public BankApiProposalDocumentModelResult[]? Documents { get; set; }

    public bool MissingMandatoryFieldContacts { get; set; }

    public bool MissingMandatoryFieldProperty { get; set; }
}
