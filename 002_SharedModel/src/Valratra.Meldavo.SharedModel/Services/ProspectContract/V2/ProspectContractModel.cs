namespace Valratra.Meldavo.SharedModel.Operations.ProspectContract
{
    // No member of it is used by the library or the CRM.
    public class ProspectContractModel
    {
    }
}
