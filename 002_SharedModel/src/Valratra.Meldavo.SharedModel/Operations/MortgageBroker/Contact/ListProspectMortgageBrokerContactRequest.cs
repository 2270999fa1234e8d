/*
 * Lists the contacts of one prospect mortgage broker record by its id.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Contact;

public class ListProspectMortgageBrokerContactRequest
{

    public int ProspectMortgageBrokerId { get; set; }
}
