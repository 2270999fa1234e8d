/*
 * State of a bank's proposal answer, numbered from one, so zero matches no member.
 */
namespace Valratra.Meldavo.SharedModel.Enums.MortgageBroker
{
    public enum ProspectMortgageBrokerBankSimulationResponseProposalStatus
    {
        WaitingResponse = 1,
        Approved = 2,
        Rejected = 3
    }
}
