/*
 * Declares a Refit client for credit intermediary data. Get and List call different routes with
 * the same ListProspectMortgageBrokerCreditIntermediaryRequest in the query string: Get returns
 * one item and List returns a list. Save posts a
 * RegisterProspectMortgageBrokerCreditIntermediaryRequest and returns an item.
 */
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.CreditIntermediary;
using Refit;


namespace Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1
{
    public interface IProspectMortgageBrokerCreditIntermediaryService
    {

        [Get("/MortgageBroker/v1/ProspectMortgageBrokerCreditIntermediary")]
        Task<BaseResponse<ProspectMortgageBrokerCreditIntermediaryItem>> Get([Query] ListProspectMortgageBrokerCreditIntermediaryRequest request);

        [Get("/MortgageBroker/v1/ProspectMortgageBrokerCreditIntermediary/List")]
        Task<BaseListResponse<ProspectMortgageBrokerCreditIntermediaryItem>> List([Query] ListProspectMortgageBrokerCreditIntermediaryRequest request);

        [Post("/MortgageBroker/v1/ProspectMortgageBrokerCreditIntermediary")]
        Task<BaseResponse<ProspectMortgageBrokerCreditIntermediaryItem>> Save([Body] RegisterProspectMortgageBrokerCreditIntermediaryRequest request);

    }
}
