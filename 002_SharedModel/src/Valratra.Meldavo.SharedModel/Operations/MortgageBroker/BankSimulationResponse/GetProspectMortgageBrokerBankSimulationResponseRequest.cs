/*
 * Identifies a single bank simulation response by its integer Id.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse;

public class GetProspectMortgageBrokerBankSimulationResponseRequest
{
    public int Id { get; set; }
}
