/*
 * Fine types keyed by process stage, System through Contract, numbered one to five.
 */
namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi
{
    public enum ProspectMortgageBrokerBankApiFineTypeEnum
    {
        System = 1,
        Simulation = 2,
        PreAproval = 3,
        Proposal = 4,
        Contract = 5
    }
}
