namespace Valratra.Meldavo.CRM.Ranking.SharedModels;

/// <summary>One place of a ranking as a view shows it.</summary>
public class RankingPositionModel
{
    public string Name { get; set; }
    public string Agency { get; set; }
    public string ImageUrl { get; set; }
    public int RankingPlace { get; set; }
    public decimal? Value { get; set; }
    public decimal? TransactionValue { get; set; }
    public decimal? ProductionValue { get; set; }
    public decimal? TotalActiveProspects { get; set; }
}
