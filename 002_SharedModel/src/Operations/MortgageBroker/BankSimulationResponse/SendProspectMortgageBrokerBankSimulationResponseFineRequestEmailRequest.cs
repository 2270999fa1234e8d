/*
 * Names one bank response by id and carries contact ids, optional notes and a required tax type.
 * ContactIds is null until set.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse;
using Enums.MortgageBroker;
using System.Collections.Generic;

public class SendProspectMortgageBrokerBankSimulationResponseFineRequestEmailRequest : ISendProspectMortgageBrokerBankSimulationResponseFineRequestEmailRequest
{
    public int BankResponseId { get; set; }

    public List<int> ContactIds { get; set; }

    public string? UserNotes { get; set; }
    public ProspectMortgageBrokerTaxType TaxType { get; set; }
}
