/*
 * Suppress request with a required close reason id and notes.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect
{
    public interface ISuppressProspectMortgageBrokerRequest
    {
        int CloseReasonId { get; set; }

        string Notes { get; set; }
    }
}
