/*
 * Exposes compliance lookups over HTTP through a Refit-generated client: searches for agent
 * awards, incidents, trainings, agents, ranking penalties and user agency changes, plus production
 * figures and a transfer check. Every call is a GET, so the request objects travel as query-string
 * parameters instead of a body. Several operation namespaces each define a type named
 * SearchRequest. The file-level alias points SearchRequest at the ranking-production one, so the
 * other search methods spell out their request type's full namespace rather than picking up the
 * alias.
 */
using Valratra.Meldavo.SharedModel.Models.Agents;
using Valratra.Meldavo.SharedModel.Models.AgentAwards;
using Valratra.Meldavo.SharedModel.Models.AgentIncidents;
using Valratra.Meldavo.SharedModel.Models.AgentTrainings;
using Valratra.Meldavo.SharedModel.Models.RankingPenalty;
using Valratra.Meldavo.SharedModel.Models.UserAgencyChange;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.AgentAwards;
using Valratra.Meldavo.SharedModel.Operations.AgentIncidents;
using Valratra.Meldavo.SharedModel.Operations.AgentTrainings;
using Valratra.Meldavo.SharedModel.Operations.RankingAgentProduction;
using Valratra.Meldavo.SharedModel.Operations.RankingPenalty;
using Valratra.Meldavo.SharedModel.Operations.UserAgencyChange;

using Refit;
using SearchRequest = Valratra.Meldavo.SharedModel.Operations.RankingAgentProduction.SearchRequest;
using TransferRequest = Valratra.Meldavo.SharedModel.Operations.Compliance.TransferRequest;

namespace Valratra.Meldavo.SharedModel.Services.Compliance.V1;

public interface IComplianceService
{
    #region Awards
    
    [Get("/Compliance/v1/Compliance/AgentAwardsSearch")]
    Task<BaseResponse<List<AgentAwardsModel>>> AgentAwardsSearch([Query] Valratra.Meldavo.SharedModel.Operations.AgentAwards.SearchRequest request);

    #endregion Awards
    #region Incidents
    [Get("/Compliance/v1/Compliance/AgentIncidentsSearch")]
    Task<BaseResponse<List<AgentIncidentsModel>>> AgentIncidentsSearch([Query] Valratra.Meldavo.SharedModel.Operations.AgentIncidents.SearchRequest request);
    #endregion Incidents

    #region Trainings

    [Get("/Compliance/v1/Compliance/AgentTrainingsSearch")]
    Task<BaseResponse<List<AgentTrainingsModel>>> AgentTrainingsSearch([Query] Valratra.Meldavo.SharedModel.Operations.AgentTrainings.SearchRequest request);
    #endregion Trainings
    
    #region Agent

    [Get("/Compliance/v1/Compliance/AgentSearch")]
    Task<BaseResponse<List<AgentModel>>> AgentSearch([Query] Valratra.Meldavo.SharedModel.Operations.Agent.SearchRequest request);

    /// <summary>
    /// TaxNumber carries [Query] and TargetAgencyId carries no attribute. Neither appears in the
    /// route, so both go out as query-string values named after the parameters.
    /// </summary>
    [Get("/Compliance/v1/Compliance/SearchPreviousColleagues")]
    Task<BaseResponse<List<PreviousColleagueModel>>> SearchPreviousColleagues(
        [Query] string TaxNumber, int TargetAgencyId);
    #endregion Agent
    #region RankingAgentProduction

    /// <summary>
    /// Uses the aliased ranking-production SearchRequest. The result maps an int key to a decimal
    /// amount, unlike ProductionLastYear, whose keys are strings.
    /// </summary>
    [Get("/Compliance/v1/Compliance/RankingAgentProductionRankingByYear")]
    Task<BaseResponse<Dictionary<int, decimal>>> RankingAgentProductionRankingByYear([Query] SearchRequest request);
    [Get("/Compliance/v1/Compliance/ProductionLastYear")]
    Task<BaseResponse<Dictionary<string, decimal>>> ProductionLastYear([Query] SearchRequest request);

    #endregion RankingAgentProduction

    #region Penalty

    [Get("/Compliance/v1/Compliance/RankingPenaltySearch")]
    Task<BaseResponse<List<RankingPenaltyModel>>> RankingPenaltySearch([Query] Valratra.Meldavo.SharedModel.Operations.RankingPenalty.SearchRequest request);
    #endregion
    #region Transaction

    [Get("/Compliance/v1/Compliance/UserAgencyChangeSearch")]
    Task<BaseResponse<List<UserAgencyChangeModel>>> UserAgencyChangeSearch([Query] Valratra.Meldavo.SharedModel.Operations.UserAgencyChange.SearchRequest request);

    /// <summary>
    /// Returns the service's answer as a plain string inside BaseResponse. TransferRequest here
    /// resolves through the alias to the Compliance operations type.
    /// </summary>
    [Get("/Compliance/v1/Compliance/VerifyTransfer")]
    Task<BaseResponse<string>> VerifyTransfer([Query] TransferRequest request);

    #endregion
}
