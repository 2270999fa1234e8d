/*
 * References an existing bank comparison by id and adds a best-rates flag, optional contact
 * details and birth date, and optional ApiParameters. ApiParameters reuses the response API model
 * that the by-bank update request also uses.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulation;
using Operations.MortgageBroker.BankSimulationResponse;

public class CreateProspectMortgageBrokerBankComparisonFromBankRequest : ICreateProspectMortgageBrokerBankComparisonFromBankRequest
{
    public int BankComparisonId { get; set; }
    public bool BestRates { get; set; }

    public string? ContactName { get; set; }
    public string? ContactEmail { get; set; }
    public string? ContactPhone { get; set; }

    public DateTime? BirthDate { get; set; }

    public UpdateProspectMortgageBrokerBankSimulationResponseApiModel? ApiParameters { get; set; }
}
