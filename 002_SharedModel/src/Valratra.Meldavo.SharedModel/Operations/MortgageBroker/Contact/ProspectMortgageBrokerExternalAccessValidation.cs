/*
 * Pairs an access token with a fiscal id number for validating external access.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Contact;

public class ProspectMortgageBrokerExternalAccessValidation
{
    public string AccessToken { get; set; }
    public string FiscalIdNumber { get; set; }
}
