// No member of these is used by the library or the CRM.
namespace Valratra.Meldavo.SharedModel.Models.AgentIncidents
{
    public class AgentIncidentsModel
    {
    }
}

namespace Valratra.Meldavo.SharedModel.Models.RankingPenalty
{
    public class RankingPenaltyModel
    {
    }
}
