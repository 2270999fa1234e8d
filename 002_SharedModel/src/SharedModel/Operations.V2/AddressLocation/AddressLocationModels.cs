namespace Valratra.Meldavo.SharedModel.Models.AddressLocations
{
    // No member of these is used by the library or the CRM.
    public class AddressLocationListItem
    {
    }

    public enum AddressLocationSearchLevel
    {
    }
}
