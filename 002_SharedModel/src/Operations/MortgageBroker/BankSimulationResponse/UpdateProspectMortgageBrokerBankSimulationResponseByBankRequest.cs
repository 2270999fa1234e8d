/*
 * Identifies a simulation response and its bank, and carries optional API parameters of the same
 * model the bank comparison request uses.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse;
public class UpdateProspectMortgageBrokerBankSimulationResponseByBankRequest : IUpdateProspectMortgageBrokerBankSimulationResponseByBankRequest
{
    public int Id { get; set; }
    public int BankId { get; set; }
    public UpdateProspectMortgageBrokerBankSimulationResponseApiModel? ApiParameters { get; set; }
}
