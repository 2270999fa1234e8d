/*
 * Contract for updating a proposal by Id with a required status and user notes.
 */
using System.Collections.Generic;
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;

namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse
{
    public interface IUpdateProspectMortgageBrokerBankSimulationResponseProposalRequest
    {
        int Id { get; set; }

        ProspectMortgageBrokerBankSimulationResponseProposalStatus ProposalStatus { get; set; }

        /// <summary>
        /// Despite the singular name, ContactId holds a list of ids.
        /// </summary>
        List<int> ContactId { get; set; }
        string UserNotes { get; set; }
    }
}
