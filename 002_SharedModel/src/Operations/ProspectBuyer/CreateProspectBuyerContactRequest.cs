namespace Valratra.Meldavo.SharedModel.Operations.ProspectBuyer
{
    // No member of it is used by the library or the CRM.
    public class CreateProspectBuyerContactRequest
    {
    }
}
