namespace Valratra.Meldavo.SharedModel.Operations.ConnectorYes
{
    // No member of it is used by the library or the CRM.
    public class ConnectorYesRequest
    {
    }
}
