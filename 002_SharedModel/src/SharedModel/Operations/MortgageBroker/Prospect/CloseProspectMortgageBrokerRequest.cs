/*
 * Close request whose only member is free-text Notes.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect
{
    public interface ICloseProspectMortgageBrokerRequest
    {
        string Notes { get; set; }
    }
}
