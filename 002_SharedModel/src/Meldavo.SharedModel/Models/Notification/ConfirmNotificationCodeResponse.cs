/*
 * Reports whether a submitted notification code was accepted as valid.
 */
namespace Valratra.Meldavo.SharedModel.Models.Notification
{
    public class ConfirmNotificationCodeResponse
    {
        public bool IsValidCode { get; set; }
    }
}
