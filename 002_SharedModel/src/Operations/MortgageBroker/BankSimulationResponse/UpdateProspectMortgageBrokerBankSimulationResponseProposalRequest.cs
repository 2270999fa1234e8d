/*
 * Sets a proposal status for one simulation response, together with contact ids and optional
 * notes. ContactId is a list of ints that stays null until set.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse;
using Enums.MortgageBroker;

public class UpdateProspectMortgageBrokerBankSimulationResponseProposalRequest : IUpdateProspectMortgageBrokerBankSimulationResponseProposalRequest
{
    public int Id { get; set; }
    public ProspectMortgageBrokerBankSimulationResponseProposalStatus ProposalStatus { get; set; }
    public List<int> ContactId { get; set; }
    public string? UserNotes { get; set; }
}
