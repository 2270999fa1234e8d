/*
 * Registration data for a credit intermediary: bank, agency and agent links, a number, a disabled
 * flag, a user name, a password and an external id.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.CreditIntermediary
{
    public interface IRegisterProspectMortgageBrokerCreditIntermediaryRequest
    {
        int? BankId { get; set; }
        int? SelectedAgencyId { get; set; }
        string AgentId { get; set; }
        string Number { get; set; }
        bool Disabled { get; set; }
        string UserName { get; set; }
        string Password { get; set; }
        string ExternalId { get; set; }
    }
}
