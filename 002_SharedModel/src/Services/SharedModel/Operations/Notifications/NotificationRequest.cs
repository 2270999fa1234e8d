/*
 * Empty class with no members, so it carries no data.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Notifications
{
    public class NotificationRequest
    {
    }
}
