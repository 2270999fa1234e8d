/*
 * Holds one agent ranking entry with user name, agency, image and sort order, plus nullable
 * transaction, production and active property totals.
 */
namespace Valratra.Meldavo.SharedModel.Models.Ranking.Agent
{
    public class AgentRanking
    {
        public string? UserName { get; set; }
        public string? AgencyName { get; set; }
        public string? UserImage { get; set; }
        public int Order { get; set; }
        public decimal? TransactionValue { get; set; }
        public decimal? ProductionValue { get; set; }
        public decimal? TotalActiveProperties { get; set; }
    }
}
