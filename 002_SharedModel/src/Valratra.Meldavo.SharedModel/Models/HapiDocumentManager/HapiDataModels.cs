namespace Valratra.Meldavo.SharedModel.Models.HapiDocumentManager
{
    // No member of these is used by the library or the CRM.
    public class CRCDataModel
    {
    }

    public class PersonalTaxDataModel
    {
    }

    public class AddressModel
    {
    }

    public class ActivityModel
    {
    }

    public class ContactModel
    {
    }

    public class VehicleInfoModel
    {
    }
}
