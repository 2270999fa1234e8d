/*
 * Takes a required broker record id and an optional nullable bank id.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse;
public class ListProspectMortgageBrokerBankSimulationResponseRequest
{
    public int ProspectMortgageBrokerId { get; set; }
    public int? BankId { get; set; }
}
