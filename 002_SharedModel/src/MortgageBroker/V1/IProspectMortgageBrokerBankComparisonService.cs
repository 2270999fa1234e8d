/*
 * Declares a Refit client for bank comparisons of a prospect mortgage broker: it creates a
 * simulation per bank and then produces or downloads the fine document for a comparison.
 */
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankApi;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1
{
    public interface IProspectMortgageBrokerBankComparisonService
    {
        /// <summary>
        /// {id} and {bestRates} are bound through AliasAs, so the bool is written into the path as
        /// text next to the comparison id.
        /// </summary>
        [Post("/MortgageBroker/v1/ProspectMortgageBrokerBankComparison/{id}/ByBank/{bestRates}")]
        Task<BaseResponse<ProspectMortgageBrokerBankComparisonItem>> CreateSimulationByBank(
            [AliasAs("id")] int id,
            [AliasAs("bestRates")] bool bestRates,
            [Body] UpdateProspectMortgageBrokerBankSimulationResponseApiModel request);

        /// <summary>
        /// Shares its route with DownloadFineDocument, and only the verb tells them apart: POST
        /// here returns the comparison item, while GET there returns the raw bytes.
        /// </summary>
        [Post("/MortgageBroker/v1/ProspectMortgageBrokerBankComparison/{id}/ByBank/Document/Fine")]
        Task<BaseResponse<ProspectMortgageBrokerBankComparisonItem>> GetFineDocument(int id);

        [Get("/MortgageBroker/v1/ProspectMortgageBrokerBankComparison/{id}/ByBank/Document/Fine")]
        Task<BaseResponse<byte[]>> DownloadFineDocument(int id);

    }
}
