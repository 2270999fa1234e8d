/*
 * Holds a bank proposal's state: its external ids, begin date and last state date, current state
 * and task, steps and documents, and an error message.
 */
using System;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi;

public class ProspectMortgageBrokerBankApiProposalItem
{
    public string? ErrorMessage { get; set; }
    public string? ExternalProposalId { get; set; }
    public string? ExternalFineId { get; set; }
    public DateTime ProposalBeginDate { get; set; }

    /// <summary>
    /// FineType has an internal setter, so only code in this assembly can assign it.
    /// </summary>
    public ProspectMortgageBrokerBankApiFineTypeEnum? FineType { get; internal set; }
    public string ActualState { get; set; }
    public string StateInfo { get; set; }
    public DateTime LastStateDate { get; set; }
    public string ActualStateTask { get; set; }
    public ProspectMortgageBrokerApiStepItem[] Steps { get; set; }
    public ProspectMortgageBrokerApiDocumentItem[] Documents { get; set; }
}
