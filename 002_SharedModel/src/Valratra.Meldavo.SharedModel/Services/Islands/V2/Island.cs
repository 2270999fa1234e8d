namespace Valratra.Meldavo.SharedModel.Models.Islands
{
    // No member of it is used by the library or the CRM.
    public class Island
    {
    }
}
