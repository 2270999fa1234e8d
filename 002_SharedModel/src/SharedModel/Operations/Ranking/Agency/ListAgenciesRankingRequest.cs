/*
 * Agency ranking query by type, filter and optional month, with an optional AgencyIdOverride. Top
 * defaults to 10.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Ranking.Agency;

public class ListAgenciesRankingRequest : BaseRequest
{
    public RankingType RankingType { get; set; }
    public AgenciesRankingFilter Filter { get; set; }
    public int? AgencyIdOverride { get; set; }
    public int? Month { get; set; }

    public int Top { get; set; } = 10;
}
