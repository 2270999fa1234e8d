/*
 * Contract for sending an email about one bank response: BankResponseId selects it, ContactIds
 * lists contact ids, and notes and a required tax type come with it.
 */
using System.Collections.Generic;
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;

namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse
{
    public interface ISendProspectMortgageBrokerBankSimulationResponseFineRequestEmailRequest
    {
        int BankResponseId { get; set; }
        List<int> ContactIds { get; set; }
        string UserNotes { get; set; }
        ProspectMortgageBrokerTaxType TaxType { get; set; }
    }
}
