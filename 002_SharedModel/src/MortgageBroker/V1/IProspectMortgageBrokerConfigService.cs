/*
 * Declares a Refit client for the mortgage broker configuration: a single configuration item that
 * is read, created and updated, plus bank and agency lists.
 */
using Valratra.Meldavo.SharedModel.Models.Agency;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankReferenceRates;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Config;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1
{
    public interface IProspectMortgageBrokerConfigService
    {
        [Get("/MortgageBroker/v1/ProspectMortgageBrokerConfig/BankList")]
        Task<BaseListResponse<Bank>> BankList();

        /// <summary>
        /// The request object has no [Query] marker, but because it is not part of the route, Refit
        /// still sends it as query parameters.
        /// </summary>
        [Get("/MortgageBroker/v1/ProspectMortgageBrokerConfig/AgencyList")]
        Task<BaseListResponse<AgencyListItem>> AgencyList(ListProspectMortgageBrokerConfigAgencyRequest request);

        /// <summary>
        /// Get, Create and Update share one route with no id, so only the HTTP verb separates
        /// reading, creating and updating the configuration.
        /// </summary>
        [Get("/MortgageBroker/v1/ProspectMortgageBrokerConfig")]
        Task<BaseResponse<ProspectMortgageBrokerConfigItem>> Get();

        [Post("/MortgageBroker/v1/ProspectMortgageBrokerConfig")]
        Task<BaseResponse<ProspectMortgageBrokerConfigItem>> Create(CreateProspectMortgageBrokerConfigRequest request);

        [Put("/MortgageBroker/v1/ProspectMortgageBrokerConfig")]
        Task<BaseResponse<ProspectMortgageBrokerConfigItem>> Update(UpdateProspectMortgageBrokerConfigRequest request);

    }
}
