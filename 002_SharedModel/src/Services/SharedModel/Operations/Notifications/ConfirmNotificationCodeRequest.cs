/*
 * Confirms a notification code for a user or member, with email, phone and network info. MemberId
 * is a nullable long, unlike the int ids used elsewhere.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Notifications
{
    public class ConfirmNotificationCodeRequest
    {
        public string UserId { get; set; }
        public long? MemberId { get; set; }

        public string EmailAddress { get; set; }

        public string PhoneNumber { get; set; }

        public string ClientNetworkInfo { get; set; }
        public string NotificationCode { get; set; }

    }
}
