/*
 * Suppress status update carrying the record Id, a close reason id and notes.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect
{
    public interface IUpdateProspectMortgageBrokerSuppressStatusRequest
    {
        int Id { get; set; }

        int CloseReasonId { get; set; }

        string Notes { get; set; }
    }
}
