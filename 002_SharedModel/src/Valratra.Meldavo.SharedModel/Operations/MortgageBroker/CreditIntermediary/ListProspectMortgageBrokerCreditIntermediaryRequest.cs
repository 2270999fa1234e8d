/*
 * Filter for listing credit intermediaries by an optional bank, an optional selected agency and an
 * agent id string.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.CreditIntermediary;

public class ListProspectMortgageBrokerCreditIntermediaryRequest : IListProspectMortgageBrokerCreditIntermediaryRequest
{
    public int? BankId { get; set; }
    public int? SelectedAgencyId { get; set; }
    public string AgentId { get; set; }
}
