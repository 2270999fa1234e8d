/*
 * Asks for a notification code for a user or member, giving a name, email, phone and network info,
 * but no code yet.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Notifications
{
    public class CreateNotificationCodeRequest
    {
        public string UserId { get; set; }
        public long? MemberId { get; set; }

        public string Name { get; set; }

        public string EmailAddress { get; set; }

        public string PhoneNumber { get; set; }

        public string ClientNetworkInfo { get; set; }

    }
}
