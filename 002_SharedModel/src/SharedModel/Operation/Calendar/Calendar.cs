namespace Valratra.Meldavo.SharedModel.Operations.Calendar
{
    // No member of it is used by the library or the CRM.
    public class Calendar
    {
    }
}
