/*
 * Declares a Refit client for create, read, update and delete of bank reference rates, plus the
 * bank list they refer to. Get and Delete name the record by {id} in the path. Create and Update
 * use a route with no id, so any record identity travels in the request object.
 */
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankReferenceRates;
using Refit;


namespace Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1
{
    public interface IProspectMortgageBrokerBankReferenceRatesService
    {

        [Get("/MortgageBroker/v1/ProspectMortgageBrokerBankReferenceRates/BankList")]
        Task<BaseListResponse<Bank>> BankList();

        
        [Get("/MortgageBroker/v1/ProspectMortgageBrokerBankReferenceRates/List")]
        Task<BaseListResponse<ProspectMortgageBrokerBankReferenceRatesItem>> List();
        
        [Get("/MortgageBroker/v1/ProspectMortgageBrokerBankReferenceRates/{id}")]
        Task<BaseResponse<ProspectMortgageBrokerBankReferenceRatesItem>> Get(int id);
        
        [Post("/MortgageBroker/v1/ProspectMortgageBrokerBankReferenceRates")]
        Task<BaseResponse<ProspectMortgageBrokerBankReferenceRatesItem>> Create(CreateProspectMortgageBrokerBankReferenceRatesRequest request);

        /// <summary>
        /// Shares its route with Create, and the HTTP verb alone separates insert from update.
        /// </summary>
        [Put("/MortgageBroker/v1/ProspectMortgageBrokerBankReferenceRates")]
        Task<BaseResponse<ProspectMortgageBrokerBankReferenceRatesItem>> Update(UpdateProspectMortgageBrokerBankReferenceRatesRequest request);

        /// <summary>
        /// Returns the non-generic BaseResponse, so a successful delete carries no payload.
        /// </summary>
        [Delete("/MortgageBroker/v1/ProspectMortgageBrokerBankReferenceRates/{id}")]
        Task<BaseResponse> Delete(int id);

    }
}
