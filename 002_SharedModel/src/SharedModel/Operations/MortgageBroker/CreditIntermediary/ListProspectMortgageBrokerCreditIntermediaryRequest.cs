/*
 * Filter for listing credit intermediaries by optional bank and agency ids and a string AgentId.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.CreditIntermediary
{
    public interface IListProspectMortgageBrokerCreditIntermediaryRequest
    {
        int? BankId { get; set; }
        int? SelectedAgencyId { get; set; }
        string AgentId { get; set; }
    }
}
