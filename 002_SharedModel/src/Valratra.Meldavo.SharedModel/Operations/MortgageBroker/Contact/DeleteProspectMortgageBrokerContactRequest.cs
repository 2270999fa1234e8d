/*
 * Names one prospect mortgage broker contact to delete by its Id.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Contact
{
    public class DeleteProspectMortgageBrokerContactRequest
    {
        public int Id { get; set; }
    }
}
