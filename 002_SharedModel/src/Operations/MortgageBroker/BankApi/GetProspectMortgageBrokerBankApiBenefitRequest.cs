/*
 * Implements the benefit request interface with a bank id and optional auth, and has no broker
 * record id.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankApi;

using Models.MortgageBroker.BankApi;

public class GetProspectMortgageBrokerBankApiBenefitRequest : IGetProspectMortgageBrokerBankApiBenefitRequest
{
    public int BankId { get; set; }
    public AuthModelRequest? Auth { get; set; }
}
