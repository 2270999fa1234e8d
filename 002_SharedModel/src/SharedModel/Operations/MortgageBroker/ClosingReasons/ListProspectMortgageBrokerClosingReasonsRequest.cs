/*
 * Contract for listing closing reasons, filtered by two nullable flags whose null meaning is left
 * to the consumer.
 */
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;

namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.ClosingReasons
{
    public interface IListProspectMortgageBrokerClosingReasonsRequest
    {
        bool? Disabled { get; set; }
        bool? ForSuccess { get; set; }
    }
}
