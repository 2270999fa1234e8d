/*
 * Identifies one simulation by a nullable int id.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulation;

public class GetProspectMortgageBrokerBankSimulationRequest
{
    public int? Id { get; set; }
}
