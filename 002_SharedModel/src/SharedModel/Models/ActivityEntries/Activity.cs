namespace Valratra.Meldavo.SharedModel.Models.ActivityEntries
{
    // No member of it is used by the library or the CRM.
    public class Activity
    {
    }
}
