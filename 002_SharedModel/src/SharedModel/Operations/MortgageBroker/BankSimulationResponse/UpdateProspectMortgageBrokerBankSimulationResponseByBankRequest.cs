/*
 * Contract that names a record by Id and a bank by BankId, both required ints, plus the bank's API
 * parameters.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse
{
    public interface IUpdateProspectMortgageBrokerBankSimulationResponseByBankRequest
    {
        int Id { get; set; }
        int BankId { get; set; }
        UpdateProspectMortgageBrokerBankSimulationResponseApiModel ApiParameters { get; set; }
    }
}
