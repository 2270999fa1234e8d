/*
 * Refit client for push subscriptions: CreateSubscription posts a PushModel as the serialized
 * request body, and SendNotification posts only the user id in its path.
 */
using Valratra.Meldavo.SharedModel.Models.PushNotification;
using Valratra.Meldavo.SharedModel.Operations;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.PushSubscription.V1;

public interface IPushSubscriptionService
{
    [Post("/PushSubscription/v1/PushSubscription/CreateSubscription")]
    public Task<BaseResponse<bool>> CreateSubscription([Body] PushModel pushModel);

    [Post("/PushSubscription/v1/PushSubscription/SendNotification/{inetUser_Id}")]
    public Task<BaseResponse<bool>> SendNotification(string inetUser_Id);
}
