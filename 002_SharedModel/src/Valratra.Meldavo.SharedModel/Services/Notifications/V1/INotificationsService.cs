using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Notifications;
using Refit;
using System.Threading.Tasks;

namespace Valratra.Meldavo.SharedModel.Services.Notifications.V1
{
    public interface INotificationsService
    {
        /// <summary>
        /// Create a notification
        /// </summary>
        /// <param name="request">Request with notification information</param>
        [Post("/Notification/v1/Notification/Create")]
        Task<BaseResponse> Create([Body] NotificationRequest request);

        /// <summary>
        /// Get the number of notifications not viewed
        /// </summary>
        [Get("/Notification/v1/Notification/NotificationCount")]
        Task<BaseResponse<int>> NotificationCount();
    }
}
