/*
 * Declares a Refit client for a prospect mortgage broker's bank simulation: get, create and update
 * a simulation, plus two calculators. Create and Update both return an int in BaseResponse, and
 * both calculators are GETs whose request objects [Query] flattens into the query string.
 */
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulation;
using Refit;


namespace Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1
{
    public interface IProspectMortgageBrokerBankSimulationService
    {
        [Get("/MortgageBroker/v1/ProspectMortgageBrokerBankSimulation/{id}")]
        Task<BaseResponse<ProspectMortgageBrokerBankSimulationItem>> Get([AliasAs("id")] int id);

        [Post("/MortgageBroker/v1/ProspectMortgageBrokerBankSimulation")]
        Task<BaseResponse<int>> Create([Body] CreateProspectMortgageBrokerBankSimulationRequest request);

        [Put("/MortgageBroker/v1/ProspectMortgageBrokerBankSimulation")]
        Task<BaseResponse<int>> Update([Body] UpdateProspectMortgageBrokerBankSimulationRequest request);

        /// <summary>
        /// The result type is ProspectMortgageBrokerSimulationItem, not the
        /// ProspectMortgageBrokerBankSimulationItem that Get returns.
        /// </summary>
        [Get("/MortgageBroker/v1/ProspectMortgageBrokerBankSimulation/CalculateMaxPropertyValueByOwnFunds")]
        Task<BaseResponse<ProspectMortgageBrokerSimulationItem>> CalculateMaxPropertyValueByOwnFunds([Query] CalculateMaxPropertyValueByOwnFundsRequest request);

        [Get("/MortgageBroker/v1/ProspectMortgageBrokerBankSimulation/CalculateMaxLoanYears")]
        Task<BaseResponse<int>> CalculateMaxLoanYears([Query] CalculateMaxLoanYearsRequest request);

    }
}
