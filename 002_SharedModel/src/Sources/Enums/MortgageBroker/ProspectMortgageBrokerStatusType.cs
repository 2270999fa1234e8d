/*
 * Stages of a broker prospect, numbered one to eight: Leads first, Closed seventh, Suppressed
 * last.
 */
namespace Valratra.Meldavo.SharedModel.Enums.MortgageBroker
{
    public enum ProspectMortgageBrokerStatusType
    {
        Leads = 1,
        Simulation = 2,
        Proposal = 3,
        PreApproved = 4,
        Avaliation = 5,
        Contract = 6,
        Closed = 7,
        Suppressed = 8
    }
}
