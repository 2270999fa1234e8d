/*
 * A Refit client that reads notifications as a list for one id and saves a request by POST,
 * getting back an int.
 */
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Notifications;
using Refit;
using System.Threading.Tasks;

namespace Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1
{
    public interface IProspectMortgageBrokerNotificationsService
    {
        /// <summary>
        /// AliasAs("id") binds this parameter to the {id} route placeholder.
        /// </summary>
        [Get("/MortgageBroker/v1/ProspectMortgageBrokerNotifications/{id}")]
        Task<BaseListResponse<ProspectMortgageBrokerNotifications>> Get([AliasAs("id")] int id);

        [Post("/MortgageBroker/v1/ProspectMortgageBrokerNotifications")]
        Task<BaseResponse<int>> Save([Body] SaveProspectMortgageBrokerNotificationsRequest request);
    }
}
