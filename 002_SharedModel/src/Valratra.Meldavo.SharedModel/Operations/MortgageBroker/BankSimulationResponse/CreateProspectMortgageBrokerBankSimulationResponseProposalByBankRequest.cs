/*
 * Carries a bank simulation response record's integer Id together with the bank API data model to
 * attach to it.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse;

public class CreateProspectMortgageBrokerBankSimulationResponseProposalByBankRequest
{
    public int Id { get; set; }
    public UpdateProspectMortgageBrokerBankSimulationResponseApiModel BankApiData { get; set; }
}
