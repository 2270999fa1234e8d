// The compliance detail view shows these (the back end's own copies are not in the repository).
namespace Valratra.Meldavo.SharedModel.Models.AgentIncidents
{
    public class AgentIncidentsModel
    {
        public int Id { get; set; }
        public string InetUserId { get; set; }
        public DateTime? IncidentDate { get; set; }
        public string Description { get; set; }
    }
}

namespace Valratra.Meldavo.SharedModel.Models.RankingPenalty
{
    public class RankingPenaltyModel
    {
        public int Id { get; set; }
        public string InetUserId { get; set; }
        public DateTime? PenaltyDate { get; set; }
        public decimal Points { get; set; }
        public string Reason { get; set; }
    }
}
