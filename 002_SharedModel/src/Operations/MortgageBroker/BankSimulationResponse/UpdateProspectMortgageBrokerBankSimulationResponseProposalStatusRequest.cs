/*
 * Status-only form of the proposal request: a response id and its proposal status, with no
 * contacts or notes.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse;
using Enums.MortgageBroker;

public class UpdateProspectMortgageBrokerBankSimulationResponseProposalStatusRequest
{
    public int Id { get; set; }
    public ProspectMortgageBrokerBankSimulationResponseProposalStatus ProposalStatus { get; set; }
}
