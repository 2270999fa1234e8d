/*
 * Registration data for a credit intermediary: the same bank, agency and agent fields as the list
 * request, plus number, disabled flag, user name, password and external id.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.CreditIntermediary;

public class RegisterProspectMortgageBrokerCreditIntermediaryRequest : IRegisterProspectMortgageBrokerCreditIntermediaryRequest
{
    public int? BankId { get; set; }
    public int? SelectedAgencyId { get; set; }
    public string AgentId { get; set; }
    public string Number { get; set; }
    public bool Disabled { get; set; }
    public string UserName { get; set; }
    public string Password { get; set; }
    public string ExternalId { get; set; }
}
