/*
 * Declares the HTTP contract for reading and saving the prospect mortgage broker configuration,
 * and for listing the banks and agencies it draws on. Refit builds the client, so each attribute's
 * verb and relative path is the whole request mapping.
 */
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankReferenceRates;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Config;
using Refit;
using System.Threading.Tasks;

namespace Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1
{
    public interface IProspectMortgageBrokerConfigService
    {
        [Get("/api/v1/prospectmortgagebroker/bank/list")]
        Task<BaseListResponse<Bank>> BankList();

        /// <summary>
        /// This GET has no route placeholder, so Refit sends the request object's properties as
        /// query-string values.
        /// </summary>
        [Get("/api/v1/prospectmortgagebroker/agency/list")]
        Task<BaseListResponse<Models.Agency.AgencyListItem>> AgencyList(ListProspectMortgageBrokerConfigAgencyRequest request);

        [Get("/api/v1/prospectmortgagebroker/config")]
        Task<BaseResponse<ProspectMortgageBrokerConfigItem>> Get();

        [Post("/api/v1/prospectmortgagebroker/config")]
        Task<BaseResponse<ProspectMortgageBrokerConfigItem>> Create(CreateProspectMortgageBrokerConfigRequest request);

        [Put("/api/v1/prospectmortgagebroker/config")]
        Task<BaseResponse<ProspectMortgageBrokerConfigItem>> Update(UpdateProspectMortgageBrokerConfigRequest request);
    }
}
