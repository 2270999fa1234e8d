/*
 * Request holding only the Id of the record to update.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect
{
    public interface IUpdateProspectMortgageBrokerUpdateCommissionRequest
    {
        int Id { get; set; }
    }
}
