/*
 * Request shape naming a bank and a broker prospect by non-nullable int ids, so neither can be
 * left absent. Auth data travels in an AuthModelRequest with the request itself.
 */
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi;

namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankApi
{
    public interface IGetProspectMortgageBrokerBankApiBalconyRequest
    {
        /// <summary>
        /// Retrieving balcony documents
        /// </summary>
        int BankId { get; set; }

        /// <summary>
        /// Id id ProspectMortgageBroker
        /// </summary>
        int ProspectMortgageBrokerId { get; set; }

        AuthModelRequest Auth { get; set; }
    }
}
