/*
 * Filter for listing closing reasons; both flags are nullable bools, so each can be left unset as
 * well as set to true or false.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.ClosingReasons;

public class ListProspectMortgageBrokerClosingReasonsRequest : IListProspectMortgageBrokerClosingReasonsRequest
{
    public bool? Disabled { get; set; }
    public bool? ForSuccess { get; set; }
}
