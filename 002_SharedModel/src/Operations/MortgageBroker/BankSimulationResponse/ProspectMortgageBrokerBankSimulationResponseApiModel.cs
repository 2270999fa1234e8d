/*
 * Bank API options for a simulation response: the enable, best-rate and account-association flags,
 * a spread proposal, a balcony item, a Euribor tax type id, benefits and auth.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse;
using Models.MortgageBroker.BankApi;

public class UpdateProspectMortgageBrokerBankSimulationResponseApiModel
{
    public bool Enabled { get; set; }
    public ProspectMortgageBrokerBankApiBalconyItem? Balcony { get; set; }
    public int? EuriborTaxTypeId { get; set; }
    public bool BestRates { get; set; }
    public bool AssociateAccount { get; set; }
    public decimal? SpreadProposal { get; set; }
    /// <summary>
    /// Starts as an empty list, and HasCrossSelling starts as false, so neither is null unless
    /// explicitly set to null.
    /// </summary>
    public List<ProspectMortgageBrokerBankApiBenefitItem> Benefits { get; set; } = new();
    public bool? HasCrossSelling { get; set; } = false;

    public AuthModelRequest? Auth { get; set; }
}
