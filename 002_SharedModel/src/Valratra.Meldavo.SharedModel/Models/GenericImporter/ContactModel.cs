namespace Valratra.Meldavo.SharedModel.Models.GenericImporter
{
    // No member of it is used by the library or the CRM.
    public class ContactModel
    {
    }
}
