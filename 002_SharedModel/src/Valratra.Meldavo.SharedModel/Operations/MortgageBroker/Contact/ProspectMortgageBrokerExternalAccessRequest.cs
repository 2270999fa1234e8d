/*
 * Requests external access for one prospect mortgage broker contact, given its id.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Contact;

public class ProspectMortgageBrokerExternalAccessRequest
{
    public int ProspectMortgageBrokerContactId { get; set; }
}
