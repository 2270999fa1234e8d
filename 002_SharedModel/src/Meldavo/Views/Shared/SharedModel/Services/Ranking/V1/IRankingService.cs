/*
 * Declares a Refit contract for four ranking lists: teams, team leaders, groups and mortgage
 * loans. Each method POSTs its request object as the body to a V1 route, relative to the
 * HttpClient base address. It returns a task of BaseResponse that wraps the matching list model.
 * The implementing client looks each method up by name and parameter type.
 */
using Valratra.Meldavo.SharedModel.Models.Ranking.Group;
using Valratra.Meldavo.SharedModel.Models.Ranking.MortgageLoan;
using Valratra.Meldavo.SharedModel.Models.Ranking.Team;
using Valratra.Meldavo.SharedModel.Models.Ranking.TeamLeader;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Ranking.Group;
using Valratra.Meldavo.SharedModel.Operations.Ranking.MortgageLoan;
using Valratra.Meldavo.SharedModel.Operations.Ranking.Team;
using Valratra.Meldavo.SharedModel.Operations.Ranking.TeamLeader;
using Refit;
using System.Threading.Tasks;

namespace Valratra.Meldavo.SharedModel.Services.Ranking.V1;

public interface IRankingService
{
    [Post("/api/V1/TeamRanking")]
    Task<BaseResponse<ListTeamRankings>> ListTeamsRanking([Body] ListTeamsRankingRequest request);

    [Post("/api/V1/TeamLeaderRanking/ListByEntityId")]
    Task<BaseResponse<ListTeamLeaderRankings>> ListTeamLeadersRanking([Body] ListTeamLeadersRankingRequest request);

    [Post("/api/V1/GroupRanking/ListByRankingEntityType")]
    Task<BaseResponse<ListGroupRankings>> ListGroupsRanking([Body] ListGroupsRankingRequest request);

    [Post("/api/V1/MortgageLoanRanking")]
    Task<BaseResponse<ListMortgageLoanRankings>> ListMortgageLoansRanking([Body] ListMortgageLoansRankingRequest request);
}
