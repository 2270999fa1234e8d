/*
 * Lists bank simulation response proposals, keyed by one prospect mortgage broker id.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse;

public class ListProspectMortgageBrokerBankSimulationResponseProposalRequest
{
    public int ProspectMortgageBrokerId { get; set; }
}
