/*
 * Lists ranking awards for a profile; ResetCache is false unless set.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Ranking;

public class ListRankingAwardsRequest : BaseRequest
{
    public RankingAwardProfile Profile { get; set; }
    public bool ResetCache { get; set; }
}
