/*
 * Declares a Refit client that reads and saves commissions of prospect mortgage brokers. List
 * sends its filter as query parameters and returns a single ProspectMortgageBrokerCommissionsItem
 * in BaseResponse. Save posts its request object and returns no payload.
 */
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Commissions;
using Refit;


namespace Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1
{
    public interface IProspectMortgageBrokerCommissions
    {
        [Get("/MortgageBroker/v1/ProspectMortgageBrokerCommissions/List")]
        Task<BaseResponse<ProspectMortgageBrokerCommissionsItem>> List([Query] ListProspectMortgageBrokerCommissionsRequest request);

        [Post("/MortgageBroker/v1/ProspectMortgageBrokerCommissions")]
        Task<BaseResponse> Save(SaveProspectMortgageBrokerCommissionsRequest request);
    }
}
