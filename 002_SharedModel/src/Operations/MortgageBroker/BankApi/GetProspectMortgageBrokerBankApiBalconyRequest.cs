/*
 * Implements the balcony request interface with a bank id, a broker record id and an optional auth
 * model.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankApi;
using Models.MortgageBroker.BankApi;

public class GetProspectMortgageBrokerBankApiBalconyRequest : IGetProspectMortgageBrokerBankApiBalconyRequest
{
    public int BankId { get; set; }
    public int ProspectMortgageBrokerId { get; set; }
    public AuthModelRequest? Auth { get; set; }
}
