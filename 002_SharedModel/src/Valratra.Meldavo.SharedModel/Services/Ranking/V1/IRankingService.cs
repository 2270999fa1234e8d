/*
 * Refit client for rankings, where every call is a GET under /Ranking/v1/Ranking. Methods taking a
 * request object flatten it into the query string through [Query]. The award, publish and download
 * methods send no parameters at all. File exports and downloads come back as FileInformationModel
 * wrapped in BaseResponse.
 */
using Valratra.Meldavo.SharedModel.Models.Ranking;
using Valratra.Meldavo.SharedModel.Models.Ranking.Agency;
using Valratra.Meldavo.SharedModel.Models.Ranking.Agent;
using Valratra.Meldavo.SharedModel.Models.Ranking.Group;
using Valratra.Meldavo.SharedModel.Models.Ranking.MortgageLoan;
using Valratra.Meldavo.SharedModel.Models.Ranking.Team;
using Valratra.Meldavo.SharedModel.Models.Ranking.TeamLeader;
using Valratra.Meldavo.SharedModel.Models.Storage;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Ranking;
using Valratra.Meldavo.SharedModel.Operations.Ranking.Agency;
using Valratra.Meldavo.SharedModel.Operations.Ranking.Agent;
using Valratra.Meldavo.SharedModel.Operations.Ranking.Group;
using Valratra.Meldavo.SharedModel.Operations.Ranking.MortgageLoan;
using Valratra.Meldavo.SharedModel.Operations.Ranking.Team;
using Valratra.Meldavo.SharedModel.Operations.Ranking.TeamLeader;
using Valratra.Meldavo.SharedModel.Enums;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.Ranking.V1;

public interface IRankingService
{
    /// <summary>
    /// ListGoals returns generic EnumDataItem entries rather than a goal-specific model, and is one
    /// of only two methods here returning a BaseListResponse.
    /// </summary>
    [Get("/Ranking/v1/Ranking/Goals")]
    Task<BaseListResponse<EnumDataItem>> ListGoals();
    /// <summary>
    /// Each readable property of the request becomes one name=value query pair; renaming a property
    /// changes the query name the server receives.
    /// </summary>
    [Get("/Ranking/v1/Ranking/ExportGoalDiplomas")]
    Task<BaseResponse<FileInformationModel>> ExportGoalDiplomas([Query] ExportGoalDiplomaRequest request);
    [Get("/Ranking/v1/Ranking/RankingAwards")]
    Task<BaseListResponse<RankingAward>> RankingAwards([Query] ListRankingAwardsRequest request);
    [Get("/Ranking/v1/Ranking/RankingPublish")]
    Task<BaseResponse<RankingPublish>> RankingPublish();
    [Get("/Ranking/v1/Ranking/AgentRankingAward")]
    Task<BaseResponse<AgentRankingAward>> AgentRankingAward();
    /// <summary>
    /// The document arrives as file information inside a BaseResponse, not as a raw stream, so
    /// callers unwrap the response before using the file.
    /// </summary>
    [Get("/Ranking/v1/Ranking/DownloadAgentRankingAwardDocument")]
    Task<BaseResponse<FileInformationModel>> DownloadAgentRankingAwardDocument();
    /// <summary>
    /// Unlike ListGoals and RankingAwards, the List...Ranking methods return one BaseResponse whose
    /// payload is a list model such as ListAgentRankings, not a BaseListResponse.
    /// </summary>
    [Get("/Ranking/v1/Ranking/AgentsRanking")]
    Task<BaseResponse<ListAgentRankings>> ListAgentsRanking([Query] ListAgentsRankingRequest request);
    [Get("/Ranking/v1/Ranking/AgencyRankingAward")]
    Task<BaseResponse<AgencyRankingAward>> AgencyRankingAward();
    [Get("/Ranking/v1/Ranking/AgenciesRanking")]
    Task<BaseResponse<ListAgencyRankings>> ListAgenciesRanking([Query] ListAgenciesRankingRequest request);
    [Get("/Ranking/v1/Ranking/TeamRankingAward")]
    Task<BaseResponse<TeamRankingAward>> TeamRankingAward();
    [Get("/Ranking/v1/Ranking/DownloadTeamRankingAwardDocument")]
    Task<BaseResponse<FileInformationModel>> DownloadTeamRankingAwardDocument();
    [Get("/Ranking/v1/Ranking/TeamsRanking")]
    Task<BaseResponse<ListTeamRankings>> ListTeamsRanking([Query] ListTeamsRankingRequest request);
    [Get("/Ranking/v1/Ranking/TeamLeadersRanking")]
    Task<BaseResponse<ListTeamLeaderRankings>> ListTeamLeadersRanking([Query] ListTeamLeadersRankingRequest request);
    [Get("/Ranking/v1/Ranking/GroupsRanking")]
    Task<BaseResponse<ListGroupRankings>> ListGroupsRanking([Query] ListGroupsRankingRequest request);
    /// <summary>
    /// Mortgage loans follow the same [Query] pattern as the agent, agency, team, team leader and
    /// group rankings.
    /// </summary>
    [Get("/Ranking/v1/Ranking/MortgageLoansRanking")]
    Task<BaseResponse<ListMortgageLoanRankings>> ListMortgageLoansRanking([Query] ListMortgageLoansRankingRequest request);
}
