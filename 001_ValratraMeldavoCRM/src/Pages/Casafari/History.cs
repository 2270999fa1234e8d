/*
 * One entry in a listing's history, typed by HistoryEnum. It holds the entry's time, optional
 * price, visit state, proposed value with proposal status, and the agent and agency names.
 */
using Valratra.Meldavo.CRM.Enums;

namespace Valratra.Meldavo.CRM.Models.MLS;
public class History
{
    public HistoryEnum Type { get; set; }

    public DateTime Date { get; set; }

    public decimal? Price { get; set; }

    public string VisitStateTypeDescription { get; set; }

    public decimal? ProposedValue { get; set; }

    public string ProposalStatusDescription { get; set; }

    public string AgentName { get; set; }

    public string AgencyName { get; set; }
}
