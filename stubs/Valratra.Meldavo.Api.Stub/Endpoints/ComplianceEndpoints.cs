// Stand-in for the Meldavo back end: IComplianceService (V1) — agents by tax number, their history and agency transfers.
using Valratra.Meldavo.Api.Stub.Auth;
using Valratra.Meldavo.Api.Stub.Data;
using Valratra.Meldavo.SharedModel.Models.Agency;
using Valratra.Meldavo.SharedModel.Models.AgentAwards;
using Valratra.Meldavo.SharedModel.Models.AgentIncidents;
using Valratra.Meldavo.SharedModel.Models.Agents;
using Valratra.Meldavo.SharedModel.Models.AgentTrainings;
using Valratra.Meldavo.SharedModel.Models.RankingPenalty;
using Valratra.Meldavo.SharedModel.Models.UserAgencyChange;
using AgencyModel = Valratra.Meldavo.SharedModel.Models.Agency.AgencyModel;
using Valratra.Meldavo.SharedModel.Operations;

namespace Valratra.Meldavo.Api.Stub.Endpoints;

/// <summary>
/// Agents are looked up among those of the caller's master, by tax number (or identity document);
/// an unknown tax number gives empty answers, as a search does.
/// </summary>
public static class ComplianceEndpoints
{
    public static IEndpointRouteBuilder MapComplianceEndpoints(this IEndpointRouteBuilder app)
    {
        var group = app.MapGroup("/Compliance/v1/Compliance");

        // [Get("/Compliance/v1/Compliance/AgentSearch")] Task<BaseResponse<List<AgentModel>>> AgentSearch([Query] Agent.SearchRequest request);
        group.MapGet("/AgentSearch", (HttpContext context, Store store) => Answer(context, store, (data, agents) =>
            agents.Select(a => ToModel(data, a)).ToList()));

        // [Get("/Compliance/v1/Compliance/SearchPreviousColleagues")] Task<BaseResponse<List<PreviousColleagueModel>>> SearchPreviousColleagues([Query] string TaxNumber, int TargetAgencyId);
        // Agents who shared an agency with the agent (now or before); with a target agency, only those working there now.
        group.MapGet("/SearchPreviousColleagues", (HttpContext context, Store store) =>
        {
            int.TryParse(Query(context, "TargetAgencyId"), out var target);
            return Answer(context, store, (data, agents) =>
            {
                var ids = agents.Select(a => a.Id).ToHashSet(StringComparer.OrdinalIgnoreCase);
                var agencies = agents.SelectMany(a => AgenciesOf(data, a)).ToHashSet();
                return data.ComplianceAgents
                    .Where(c => !ids.Contains(c.Id) && c.MasterId == agents.First().MasterId)
                    .Where(c => target <= 0 || c.AgencyId == target)
                    .Where(c => AgenciesOf(data, c).Overlaps(agencies))
                    .OrderBy(c => c.Name)
                    .Select(c => new PreviousColleagueModel
                    {
                        InetUserId = c.Id,
                        AgentName = c.Name,
                        FiscalIdNumber = c.TaxNumber,
                        EmailAddress = c.Email,
                        AgencyName = data.Agency(c.AgencyId)?.Name,
                    }).ToList();
            });
        });

        // [Get("/Compliance/v1/Compliance/UserAgencyChangeSearch")] Task<BaseResponse<List<UserAgencyChangeModel>>> UserAgencyChangeSearch([Query] UserAgencyChange.SearchRequest request);
        group.MapGet("/UserAgencyChangeSearch", (HttpContext context, Store store) => Answer(context, store, (data, agents) =>
            agents.SelectMany(a => data.AgencyChanges.Where(c => Same(c.AgentId, a.Id)).Select(c => (Agent: a, Change: c)))
                .OrderByDescending(x => x.Change.Date)
                .Select(x => new UserAgencyChangeModel
                {
                    Id = x.Change.Id,
                    IdentityDocumentTypeId = x.Agent.IdentityDocumentTypeId,
                    IdentityNumber = x.Agent.IdentityNumber,
                    AgencyId = x.Change.AgencyId,
                    ChangeTypeId = x.Change.ChangeTypeId,
                    ChangeDate = x.Change.Date,
                    Agency = data.Agency(x.Change.AgencyId) is { } agency
                        ? new Valratra.Meldavo.SharedModel.Models.UserAgencyChange.AgencyModel { Id = agency.Id, Name = agency.Name }
                        : null,
                    ChangeType = data.AgencyChangeTypes.FirstOrDefault(t => t.Id == x.Change.ChangeTypeId),
                    IdentityDocumentType = data.IdentityDocumentTypes.FirstOrDefault(t => t.Id == x.Agent.IdentityDocumentTypeId),
                }).ToList()));

        // [Get("/Compliance/v1/Compliance/AgentAwardsSearch")] Task<BaseResponse<List<AgentAwardsModel>>> AgentAwardsSearch([Query] AgentAwards.SearchRequest request);
        group.MapGet("/AgentAwardsSearch", (HttpContext context, Store store) => Answer(context, store, (data, agents) =>
            data.AgentAwards.Where(r => agents.Any(a => Same(r.AgentId, a.Id)))
                .OrderByDescending(r => r.AwardYear)
                .Select(r => new AgentAwardsModel
                {
                    Id = r.Id,
                    InetUserId = r.AgentId,
                    AgentAwardTypeId = r.AwardTypeId,
                    AwardYear = r.AwardYear,
                    AgentAwardType = data.AwardTypes.FirstOrDefault(t => t.Id == r.AwardTypeId),
                }).ToList()));

        // [Get("/Compliance/v1/Compliance/AgentIncidentsSearch")] Task<BaseResponse<List<AgentIncidentsModel>>> AgentIncidentsSearch([Query] AgentIncidents.SearchRequest request);
        group.MapGet("/AgentIncidentsSearch", (HttpContext context, Store store) => Answer(context, store, (data, agents) =>
            data.AgentIncidents.Where(r => agents.Any(a => Same(r.AgentId, a.Id)))
                .OrderByDescending(r => r.Date)
                .Select(r => new AgentIncidentsModel { Id = r.Id, InetUserId = r.AgentId, IncidentDate = r.Date, Description = r.Description })
                .ToList()));

        // [Get("/Compliance/v1/Compliance/AgentTrainingsSearch")] Task<BaseResponse<List<AgentTrainingsModel>>> AgentTrainingsSearch([Query] AgentTrainings.SearchRequest request);
        group.MapGet("/AgentTrainingsSearch", (HttpContext context, Store store) => Answer(context, store, (data, agents) =>
            data.AgentTrainings.Where(r => agents.Any(a => Same(r.AgentId, a.Id)))
                .OrderByDescending(r => r.Date)
                .Select(r => new AgentTrainingsModel
                {
                    Id = r.Id,
                    InetUserId = r.AgentId,
                    AgentTrainingTypeId = r.TrainingTypeId,
                    TrainingDate = r.Date,
                    AgentTrainingType = data.TrainingTypes.FirstOrDefault(t => t.Id == r.TrainingTypeId),
                }).ToList()));

        // [Get("/Compliance/v1/Compliance/RankingPenaltySearch")] Task<BaseResponse<List<RankingPenaltyModel>>> RankingPenaltySearch([Query] RankingPenalty.SearchRequest request);
        group.MapGet("/RankingPenaltySearch", (HttpContext context, Store store) => Answer(context, store, (data, agents) =>
            data.AgentPenalties.Where(r => agents.Any(a => Same(r.AgentId, a.Id)))
                .OrderByDescending(r => r.Date)
                .Select(r => new RankingPenaltyModel { Id = r.Id, InetUserId = r.AgentId, PenaltyDate = r.Date, Points = r.Points, Reason = r.Reason })
                .ToList()));

        // [Get("/Compliance/v1/Compliance/RankingAgentProductionRankingByYear")] Task<BaseResponse<Dictionary<int, decimal>>> RankingAgentProductionRankingByYear([Query] RankingAgentProduction.SearchRequest request);
        group.MapGet("/RankingAgentProductionRankingByYear", (HttpContext context, Store store) => Answer(context, store, (data, agents) =>
            Production(store, data, agents)
                .GroupBy(p => p.Month.Year)
                .OrderBy(g => g.Key)
                .ToDictionary(g => g.Key, g => g.Sum(p => p.Amount))));

        // [Get("/Compliance/v1/Compliance/ProductionLastYear")] Task<BaseResponse<Dictionary<string, decimal>>> ProductionLastYear([Query] RankingAgentProduction.SearchRequest request);
        // The twelve months before this one, by "yyyy-MM".
        group.MapGet("/ProductionLastYear", (HttpContext context, Store store) => Answer(context, store, (data, agents) =>
        {
            var thisMonth = new DateTime(store.SeededAt.Year, store.SeededAt.Month, 1);
            return Production(store, data, agents)
                .Where(p => p.Month < thisMonth && p.Month >= thisMonth.AddMonths(-12))
                .GroupBy(p => p.Month)
                .OrderBy(g => g.Key)
                .ToDictionary(g => g.Key.ToString("yyyy-MM"), g => g.Sum(p => p.Amount));
        }));

        // [Get("/Compliance/v1/Compliance/VerifyTransfer")] Task<BaseResponse<string>> VerifyTransfer([Query] Compliance.TransferRequest request);
        // Records the request to move the agent to the target agency (of the same master) and says so.
        group.MapGet("/VerifyTransfer", (HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            var agentId = Query(context, "AgentId");
            int.TryParse(Query(context, "TargetAgencyId"), out var target);
            var me = store.Read(data => data.User(userId));
            var agent = store.Read(data => data.ComplianceAgent(agentId) is { } a && a.MasterId == me?.MasterId ? a : null);
            if (agent == null)
            {
                return Respond.NotFound<BaseResponse<string>>(context.Text("compliance.agentNotFound", agentId));
            }
            var agency = store.Read(data => data.Agency(target) is { } a && a.MasterId == agent.MasterId ? a : null);
            if (agency == null)
            {
                return Respond.NotFound<BaseResponse<string>>(context.Text("compliance.agencyNotFound", target));
            }
            store.Write(data => data.AgentTransfers.Add(new AgentTransferRecord
            {
                Id = data.NextId(data.AgentTransfers, t => t.Id),
                AgentId = agent.Id,
                FromAgencyId = agent.AgencyId,
                ToAgencyId = agency.Id,
                RequestedBy = userId,
                RequestedAt = DateTime.Now,
            }));
            return Respond.Ok(context.Text("compliance.transferRequested", agent.Name, agency.Name));
        });

        return app;
    }

    private static string Query(HttpContext context, string name) =>
        context.Request.Query.FirstOrDefault(q => string.Equals(q.Key, name, StringComparison.OrdinalIgnoreCase)).Value.ToString();

    private static bool Same(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);

    /// <summary>The agents of the caller's master that the query names (TaxNumber, InetUserId, or DocumentNumber + DocumentTypeId).</summary>
    private static List<ComplianceAgentRecord> Find(HttpContext context, StoreData data)
    {
        var me = data.User(context.UserId());
        var taxNumber = Query(context, "TaxNumber").Trim();
        var inetUserId = Query(context, "InetUserId").Trim();
        var documentNumber = Query(context, "DocumentNumber").Trim();
        int.TryParse(Query(context, "DocumentTypeId"), out var documentType);
        return data.ComplianceAgents
            .Where(a => me != null && a.MasterId == me.MasterId)
            .Where(a => taxNumber != "" ? Same(a.TaxNumber, taxNumber)
                : inetUserId != "" ? Same(a.Id, inetUserId)
                : documentNumber != "" && Same(a.IdentityNumber, documentNumber) && (documentType == 0 || a.IdentityDocumentTypeId == documentType))
            .ToList();
    }

    private static BaseResponse<T> Answer<T>(HttpContext context, Store store, Func<StoreData, List<ComplianceAgentRecord>, T> answer) =>
        store.Read(data => Respond.Ok(answer(data, Find(context, data))));

    /// <summary>The agencies the agent works in or has worked in.</summary>
    private static HashSet<int> AgenciesOf(StoreData data, ComplianceAgentRecord agent)
    {
        var agencies = data.AgencyChanges.Where(c => Same(c.AgentId, agent.Id)).Select(c => c.AgencyId).ToHashSet();
        if (agent.AgencyId != null)
        {
            agencies.Add(agent.AgencyId.Value);
        }
        return agencies;
    }

    private static IEnumerable<(DateTime Month, decimal Amount)> Production(Store store, StoreData data, List<ComplianceAgentRecord> agents)
    {
        var thisMonth = new DateTime(store.SeededAt.Year, store.SeededAt.Month, 1);
        return data.AgentProduction.Where(p => agents.Any(a => Same(p.AgentId, a.Id)))
            .Select(p => (thisMonth.AddMonths(-p.MonthsAgo), p.Amount));
    }

    private static AgencyModel Agency(StoreData data, int? id) =>
        data.Agency(id) is { } a ? new AgencyModel { Id = a.Id, Name = a.Name, Visible = !a.Demo } : null;

    private static AgentModel ToModel(StoreData data, ComplianceAgentRecord a) => new()
    {
        InetUserId = a.Id,
        FiscalIdNumber = a.TaxNumber,
        EmailAddress = a.Email,
        ShortName = a.Name,
        MasterId = a.MasterId,
        IdentityNumber = a.IdentityNumber,
        IdentityDocumentTypeId = a.IdentityDocumentTypeId,
        JobStartDate = a.JobStartDate,
        Agency = Agency(data, a.AgencyId),
    };
}
