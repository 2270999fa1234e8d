/*
 * Whether a simulation response's figures came from this system or from the bank.
 */
namespace Valratra.Meldavo.SharedModel.Enums.MortgageBroker
{
    public enum ProspectMortgageBrokerBankSimulationResponseCalculatedBy
    {
        System = 1,
        Bank = 2
    }
}
