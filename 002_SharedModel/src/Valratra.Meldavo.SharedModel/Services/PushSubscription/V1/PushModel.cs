namespace Valratra.Meldavo.SharedModel.Models.PushNotification
{
    // No member of it is used by the library or the CRM.
    public class PushModel
    {
    }
}
