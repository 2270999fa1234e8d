/*
 * Contract pairing a record Id with bank API data typed as the shared simulation response API
 * model.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse
{
    public interface ICreateProspectMortgageBrokerBankSimulationResponseProposalByBankRequest
    {
        int Id { get; set; }
        UpdateProspectMortgageBrokerBankSimulationResponseApiModel BankApiData { get; set; }
    }
}
