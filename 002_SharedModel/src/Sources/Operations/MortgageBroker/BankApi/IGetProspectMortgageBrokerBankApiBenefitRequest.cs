/*
 * Request shape for one bank, given by a required int id, with auth data in an AuthModelRequest.
 * It carries no prospect id.
 */
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi;

namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankApi
{
    public interface IGetProspectMortgageBrokerBankApiBenefitRequest
    {
        int BankId { get; set; }

        AuthModelRequest Auth { get; set; }
    }
}
