using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse;

namespace Valratra.Meldavo.CRM.MortgageBrokers.SharedModels;

/// <summary>The options chosen for a simulation asked of a bank.</summary>
public class BankModel
{
    public UpdateProspectMortgageBrokerBankSimulationResponseApiModel Api { get; set; } = new();
}
