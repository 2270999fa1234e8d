/*
 * Declares a Refit HTTP client for the bank API routes of a prospect mortgage broker: listing
 * available banks, getting a token, fetching balconies and benefits, and writing or reading API
 * logs. Token, Balconies and Benefits each send an AuthModelRequest as the JSON body, and {bankId}
 * in every route except Available is filled from the parameter of that name.
 */
using Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals;
using Valratra.Meldavo.SharedModel.Operations;
using Refit;


namespace Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1
{
    public interface IProspectMortgageBrokerBankApiService
    {

        [Get("/MortgageBroker/v1/ProspectMortgageBrokerBankApi/Available")]
        Task<BaseListResponse<Bank>> Available();

        /// <summary>
        /// Credentials go in the body here and in Balconies and Benefits alike, so each of these
        /// calls carries its own AuthModelRequest rather than reusing the AuthModelResponse
        /// returned here.
        /// </summary>
        [Post("/MortgageBroker/v1/ProspectMortgageBrokerBankApi/{bankId}/Token")]
        Task<BaseResponse<AuthModelResponse>> Token(int bankId, [Body] AuthModelRequest auth);

        [Post("/MortgageBroker/v1/ProspectMortgageBrokerBankApi/{bankId}/Balconies/{prospectMortgageBrokerId}")]
        Task<BaseListResponse<ProspectMortgageBrokerBankApiBalconyItem>> Balconies(int bankId, int prospectMortgageBrokerId, [Body] AuthModelRequest auth);

        [Post("/MortgageBroker/v1/ProspectMortgageBrokerBankApi/{bankId}/Benefits")]
        Task<BaseListResponse<ProspectMortgageBrokerBankApiBenefitItem>> Benefits(int bankId, [Body] AuthModelRequest auth);

        /// <summary>
        /// The request type is reached through the enclosing Valratra.Meldavo.SharedModel
        /// namespace, because its BankApi sub-namespace is not imported in this file.
        /// </summary>
        [Post("/MortgageBroker/v1/ProspectMortgageBrokerBankApi/{bankId}/SaveApiLog")]
        Task<BaseListResponse<ProspectMortgageBrokerBankApiBenefitItem>> SaveApiLog(int bankId, [Body] Operations.MortgageBroker.BankApi.CreateProspectMortgageBrokerBankApiLogRequest request);

        /// <summary>
        /// [Query] flattens BaseRequest so that its properties become query-string parameters of
        /// this GET.
        /// </summary>
        [Get("/MortgageBroker/v1/ProspectMortgageBrokerBankApi/{bankId}/ApiLogList")]
        Task<BaseListResponse<ProspectMortgageBrokerBankApiLogItem>> LogList(int bankId, [Query] BaseRequest request);

    }
}
