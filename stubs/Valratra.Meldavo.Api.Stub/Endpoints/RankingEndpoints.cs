// Stand-in for the Meldavo back end: IRankingService (V1) — rankings, awards, goals and their documents, computed from the store's ranking records.
using System.Globalization;
using Valratra.Meldavo.Api.Stub.Auth;
using Valratra.Meldavo.Api.Stub.Data;
using Valratra.Meldavo.SharedModel.Enums;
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
using AgencyFilter = Valratra.Meldavo.SharedModel.Operations.Ranking.Agency.AgenciesRankingFilter;
using AgencyType = Valratra.Meldavo.SharedModel.Operations.Ranking.Agency.RankingType;
using AgentFilter = Valratra.Meldavo.SharedModel.Operations.Ranking.Agent.AgentsRankingFilter;
using AgentType = Valratra.Meldavo.SharedModel.Operations.Ranking.Agent.RankingType;
using GroupFilter = Valratra.Meldavo.SharedModel.Operations.Ranking.Group.GroupsRankingFilter;
using GroupType = Valratra.Meldavo.SharedModel.Operations.Ranking.Group.RankingType;
using LoanFilter = Valratra.Meldavo.SharedModel.Operations.Ranking.MortgageLoan.MortgageLoansRankingFilter;
using LoanType = Valratra.Meldavo.SharedModel.Operations.Ranking.MortgageLoan.RankingType;
using LeaderFilter = Valratra.Meldavo.SharedModel.Operations.Ranking.TeamLeader.TeamLeadersRankingFilter;
using LeaderType = Valratra.Meldavo.SharedModel.Operations.Ranking.TeamLeader.RankingType;
using TeamFilter = Valratra.Meldavo.SharedModel.Operations.Ranking.Team.TeamsRankingFilter;
using TeamType = Valratra.Meldavo.SharedModel.Operations.Ranking.Team.RankingType;

namespace Valratra.Meldavo.Api.Stub.Endpoints;

/// <summary>
/// Rankings are counted from the ranking records: an agent's transactions (closed or still in work, price and
/// commission = production), active listings and the mortgage loans a consultant handles. The period is the
/// month asked for (the latest such month up to today) or, without a month, the last twelve months. Places go by
/// value, highest first (ties by name). "Your place" lists are the caller's own entries: an agent's own, an agency
/// owner's agency, none for master and admin roles, who see the network.
/// </summary>
public static class RankingEndpoints
{
    public static IEndpointRouteBuilder MapRankingEndpoints(this IEndpointRouteBuilder app)
    {
        // the ranking texts join the API's messages
        var store = app.ServiceProvider.GetRequiredService<Store>();
        store.Write(data =>
        {
            foreach (var (culture, texts) in data.RankingMessages ?? new())
            {
                if (!data.Messages.TryGetValue(culture, out var messages))
                {
                    data.Messages[culture] = messages = new();
                }
                foreach (var (key, text) in texts)
                {
                    messages[key] = text;
                }
            }
        });

        var group = app.MapGroup("/Ranking/v1/Ranking");

        // [Get("/Ranking/v1/Ranking/Goals")] Task<BaseListResponse<EnumDataItem>> ListGoals();
        group.MapGet("/Goals", (Store store) => store.Read(data =>
            Respond.All(data.RankingGoals.OrderBy(g => g.Id).Select(g => new EnumDataItem { Id = g.Id, Name = g.Name }))));

        // [Get("/Ranking/v1/Ranking/RankingPublish")] Task<BaseResponse<RankingPublish>> RankingPublish();
        group.MapGet("/RankingPublish", (Store store) => store.Read(data =>
        {
            var month = store.SeededAt.AddMonths(-data.RankingPublishedMonthsAgo);
            return Respond.Ok(new RankingPublish { Month = month.Month, Year = month.Year });
        }));

        // [Get("/Ranking/v1/Ranking/RankingAwards")] Task<BaseListResponse<RankingAward>> RankingAwards([Query] ListRankingAwardsRequest request);
        group.MapGet("/RankingAwards", (HttpContext context, Store store) =>
        {
            var profile = Query(context, nameof(ListRankingAwardsRequest.Profile), RankingAwardProfile.AGENT);
            return store.Read(data => Respond.All(data.RankingAwards.Where(a => a.Profile == profile).OrderBy(a => a.Order).Select(a => new RankingAward
            {
                Name = a.Name,
                ImageUrl = TokenService.AbsoluteUrl(a.ImageUrl, OidcEndpoints.Origin(context.Request)),
                MinimumProduction = a.MinimumProduction,
                MinimumUnits = a.MinimumUnits,
                Order = a.Order,
            })));
        });

        // [Get("/Ranking/v1/Ranking/AgentsRanking")] Task<BaseResponse<ListAgentRankings>> ListAgentsRanking([Query] ListAgentsRankingRequest request);
        group.MapGet("/AgentsRanking", (HttpContext context, Store store) =>
        {
            var type = Query(context, "RankingType", AgentType.Internal);
            var filter = Query(context, "Filter", AgentFilter.Transactions);
            var top = QueryInt(context, "Top");
            var month = QueryInt(context, "Month");
            var userId = context.UserId();
            return store.Read(data =>
            {
                var r = new Ranking(data, store.SeededAt, month, OidcEndpoints.Origin(context.Request));
                var me = data.User(userId);
                var places = r.Agents()
                    .Where(a => type != AgentType.Internal || a.MasterId == me?.MasterId)
                    .Select(a => (a, Units: (decimal)r.Closed(a.Id).Count(), Production: r.Closed(a.Id).Sum(t => t.Commission), Listings: (decimal)data.RankingListings.Count(l => l.AgentId == a.Id && l.Active)))
                    .Select(x => new Place<Person>(x.a, x.a.Name, filter switch
                    {
                        AgentFilter.Production => x.Production,
                        AgentFilter.TotalActiveProspects => x.Listings,
                        _ => x.Units,
                    }, x.Units, x.Production, x.Listings))
                    .Ranked();
                var shown = places.Take(top ?? int.MaxValue).ToList();
                return Respond.Ok(new ListAgentRankings
                {
                    AverageRankingValue = Average(shown),
                    AgentsRankings = shown.Select(p => new AgentRanking
                    {
                        UserName = p.Name,
                        AgencyName = data.Agency(p.Item.AgencyId)?.Name,
                        UserImage = p.Item.Picture,
                        Order = p.Order,
                        TransactionValue = p.Units,
                        ProductionValue = p.Production,
                        TotalActiveProperties = p.Listings,
                    }).ToList(),
                    AgentsRankingPositions = places.Where(p => r.Mine(me, p.Item.Id, p.Item.AgencyId)).Select(p => new AgentRankingPosition
                    {
                        Position = p.Order,
                        UserName = p.Name,
                        UserImage = p.Item.Picture,
                        AgencyName = data.Agency(p.Item.AgencyId)?.Name,
                        Value = p.Value,
                    }).ToList(),
                });
            });
        });

        // [Get("/Ranking/v1/Ranking/AgenciesRanking")] Task<BaseResponse<ListAgencyRankings>> ListAgenciesRanking([Query] ListAgenciesRankingRequest request);
        group.MapGet("/AgenciesRanking", (HttpContext context, Store store) =>
        {
            var type = Query(context, "RankingType", AgencyType.Unit);
            var filter = Query(context, "Filter", AgencyFilter.None);
            var top = QueryInt(context, "Top") ?? 10;
            var month = QueryInt(context, "Month");
            var userId = context.UserId();
            return store.Read(data =>
            {
                var r = new Ranking(data, store.SeededAt, month, OidcEndpoints.Origin(context.Request));
                var me = data.User(userId);
                var places = data.Agencies
                    .Where(a => a.MasterId == me?.MasterId && !a.Demo)
                    .Where(a => filter != AgencyFilter.Abri || r.OpenedInLastYear(a.Id))
                    .Select(a =>
                    {
                        var deals = r.Agents().Where(p => p.AgencyId == a.Id).SelectMany(p => r.Closed(p.Id)).ToList();
                        return new Place<AgencyRecord>(a, a.Name, type == AgencyType.Production ? deals.Sum(t => t.Commission) : deals.Count);
                    })
                    .Ranked();
                var shown = places.Take(top).ToList();
                return Respond.Ok(new ListAgencyRankings
                {
                    AverageRankingValue = Average(shown),
                    AgenciesRankings = shown.Select(p => new AgencyRanking { Name = p.Name, Image = r.AgencyImage(p.Item.Id), Order = p.Order }).ToList(),
                    AgenciesRankingPositions = places.Where(p => r.MyAgency(me, p.Item.Id)).Select(p => new AgencyRankingPosition
                    {
                        Position = p.Order,
                        Name = p.Name,
                        Image = r.AgencyImage(p.Item.Id),
                        Value = p.Value,
                    }).ToList(),
                });
            });
        });

        // [Get("/Ranking/v1/Ranking/TeamsRanking")] Task<BaseResponse<ListTeamRankings>> ListTeamsRanking([Query] ListTeamsRankingRequest request);
        group.MapGet("/TeamsRanking", (HttpContext context, Store store) =>
        {
            var type = Query(context, "RankingType", TeamType.Closings);
            var filter = Query(context, "Filter", TeamFilter.Production);
            var top = QueryInt(context, "Top") ?? 10;
            var month = QueryInt(context, "Month");
            var userId = context.UserId();
            return store.Read(data =>
            {
                var r = new Ranking(data, store.SeededAt, month, OidcEndpoints.Origin(context.Request));
                var me = data.User(userId);
                var places = r.Teams()
                    .Where(t => data.Agency(t.AgencyId)?.MasterId == me?.MasterId)
                    .Select(t =>
                    {
                        // closings: deeds done; volumes: every deal, done or in work
                        var deals = r.Members(t.Id).SelectMany(p => type == TeamType.Closings ? r.Closed(p.Id) : r.Deals(p.Id)).ToList();
                        return new Place<RankingTeamRecord>(t, t.Name, filter == TeamFilter.Production ? deals.Sum(d => d.Commission) : deals.Count);
                    })
                    .Ranked();
                var shown = places.Take(top).ToList();
                return Respond.Ok(new ListTeamRankings
                {
                    AverageRankingValue = Average(shown),
                    TeamsRankings = shown.Select(p => new TeamRanking { TeamName = p.Name, AgencyName = data.Agency(p.Item.AgencyId)?.Name, TeamImage = p.Item.Image, Order = p.Order }).ToList(),
                    TeamsRankingPositions = places.Where(p => r.MyTeam(me, p.Item)).Select(p => new TeamRankingPosition
                    {
                        Position = p.Order,
                        Name = p.Name,
                        AgencyName = data.Agency(p.Item.AgencyId)?.Name,
                        Image = p.Item.Image,
                        Value = p.Value,
                    }).ToList(),
                });
            });
        });

        // [Get("/Ranking/v1/Ranking/TeamLeadersRanking")] Task<BaseResponse<ListTeamLeaderRankings>> ListTeamLeadersRanking([Query] ListTeamLeadersRankingRequest request);
        group.MapGet("/TeamLeadersRanking", (HttpContext context, Store store) =>
        {
            var type = Query(context, "RankingType", LeaderType.InWork);
            var filter = Query(context, "Filter", LeaderFilter.ByCompositeFactor);
            var top = QueryInt(context, "Top") ?? 10;
            var month = QueryInt(context, "Month");
            var userId = context.UserId();
            return store.Read(data =>
            {
                var r = new Ranking(data, store.SeededAt, month, OidcEndpoints.Origin(context.Request));
                var me = data.User(userId);
                var places = r.Teams()
                    .Where(t => r.Person(t.LeaderId) != null && data.Agency(t.AgencyId)?.MasterId == me?.MasterId)
                    .Select(t =>
                    {
                        var members = r.Members(t.Id).ToList();
                        var deals = members.SelectMany(p => r.Deals(p.Id)).Where(d => d.Closed == (type == LeaderType.Finished)).ToList();
                        var value = filter switch
                        {
                            // deals per team member
                            LeaderFilter.ByCompositeFactor => members.Count == 0 ? 0 : Math.Round((decimal)deals.Count / members.Count, 2),
                            LeaderFilter.ByCommissionsVolume => deals.Sum(d => d.Commission),
                            // the commissions still to come in, whatever the category
                            _ => members.SelectMany(p => r.Deals(p.Id)).Where(d => !d.Closed).Sum(d => d.Commission),
                        };
                        return new Place<RankingTeamRecord>(t, r.Person(t.LeaderId).Name, value);
                    })
                    .Ranked();
                var shown = places.Take(top).ToList();
                return Respond.Ok(new ListTeamLeaderRankings
                {
                    AverageRankingValue = Average(shown),
                    TeamLeadersRankings = shown.Select(p => new TeamLeaderRanking { Name = p.Name, AgencyName = data.Agency(p.Item.AgencyId)?.Name, Image = r.Person(p.Item.LeaderId).Picture, Order = p.Order }).ToList(),
                    TeamLeadersRankingPositions = places.Where(p => r.Mine(me, p.Item.LeaderId, p.Item.AgencyId)).Select(p => new TeamLeaderRankingPosition
                    {
                        Position = p.Order,
                        Name = p.Name,
                        AgencyName = data.Agency(p.Item.AgencyId)?.Name,
                        Image = r.Person(p.Item.LeaderId).Picture,
                        Value = p.Value,
                    }).ToList(),
                });
            });
        });

        // [Get("/Ranking/v1/Ranking/GroupsRanking")] Task<BaseResponse<ListGroupRankings>> ListGroupsRanking([Query] ListGroupsRankingRequest request);
        group.MapGet("/GroupsRanking", (HttpContext context, Store store) =>
        {
            var type = Query(context, "RankingType", GroupType.GroupData);
            var filter = Query(context, "Filter", GroupFilter.amount_of_operations);
            var top = QueryInt(context, "Top") ?? 10;
            var month = QueryInt(context, "Month");
            var userId = context.UserId();
            return store.Read(data =>
            {
                var r = new Ranking(data, store.SeededAt, month, OidcEndpoints.Origin(context.Request));
                var me = data.User(userId);
                var places = data.RankingGroups
                    .Select(g =>
                    {
                        var agents = r.Agents().Where(p => p.AgencyId.HasValue && g.AgencyIds.Contains(p.AgencyId.Value)).ToList();
                        var deals = agents.SelectMany(p => r.Closed(p.Id)).ToList();
                        var total = filter == GroupFilter.price ? deals.Sum(d => d.Price) : deals.Count;
                        // the average is per agent of the group
                        var value = type == GroupType.GroupAverageData ? (agents.Count == 0 ? 0 : Math.Round(total / agents.Count, 2)) : total;
                        return new Place<RankingGroupRecord>(g, g.Name, value);
                    })
                    .Ranked();
                var shown = places.Take(top).ToList();
                return Respond.Ok(new ListGroupRankings
                {
                    AverageRankingValue = Average(shown),
                    GroupsRankings = shown.Select(p => new GroupRanking { Name = p.Name, Image = r.Url(p.Item.Image), Order = p.Order }).ToList(),
                    GroupsRankingPositions = places.Where(p => p.Item.AgencyIds.Any(a => r.MyAgency(me, a))).Select(p => new GroupRankingPosition
                    {
                        Position = p.Order,
                        Name = p.Name,
                        Image = r.Url(p.Item.Image),
                        Value = p.Value,
                    }).ToList(),
                });
            });
        });

        // [Get("/Ranking/v1/Ranking/MortgageLoansRanking")] Task<BaseResponse<ListMortgageLoanRankings>> ListMortgageLoansRanking([Query] ListMortgageLoansRankingRequest request);
        group.MapGet("/MortgageLoansRanking", (HttpContext context, Store store) =>
        {
            var type = Query(context, "RankingType", LoanType.InWork);
            var filter = Query(context, "Filter", LoanFilter.ByMortgageLoansOpened);
            var top = QueryInt(context, "Top") ?? 10;
            var month = QueryInt(context, "Month");
            var userId = context.UserId();
            return store.Read(data =>
            {
                var r = new Ranking(data, store.SeededAt, month, OidcEndpoints.Origin(context.Request));
                var me = data.User(userId);
                var places = data.RankingMortgageLoans
                    .Where(l => r.InPeriod(l.DaysAgo) && l.Finished == (type == LoanType.Finished))
                    .GroupBy(l => l.ConsultantId)
                    .Select(g => (Person: r.Person(g.Key), Loans: g.ToList()))
                    .Where(x => x.Person != null && x.Person.MasterId == me?.MasterId)
                    .Select(x => new Place<Person>(x.Person, x.Person.Name, filter == LoanFilter.ByCommissionsVolume ? x.Loans.Sum(l => l.Commission) : x.Loans.Count))
                    .Ranked();
                var shown = places.Take(top).ToList();
                return Respond.Ok(new ListMortgageLoanRankings
                {
                    MortgageLoansRankings = shown.Select(p => new MortgageLoanRanking { Name = p.Name, Image = p.Item.Picture, Order = p.Order }).ToList(),
                    MortgageLoansRankingPositions = places.Where(p => r.Mine(me, p.Item.Id, p.Item.AgencyId)).Select(p => new MortgageLoanRankingPosition
                    {
                        Position = p.Order,
                        Name = p.Name,
                        Image = p.Item.Picture,
                        Value = p.Value,
                    }).ToList(),
                });
            });
        });

        // [Get("/Ranking/v1/Ranking/AgentRankingAward")] Task<BaseResponse<AgentRankingAward>> AgentRankingAward();
        group.MapGet("/AgentRankingAward", (HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            var award = store.Read(data => new Ranking(data, store.SeededAt, null, OidcEndpoints.Origin(context.Request)).AgentAward(userId));
            return award == null ? Respond.NotFound<BaseResponse<AgentRankingAward>>(context.Text("ranking.notRanked")) : Respond.Ok(award);
        });

        // [Get("/Ranking/v1/Ranking/AgencyRankingAward")] Task<BaseResponse<AgencyRankingAward>> AgencyRankingAward();
        group.MapGet("/AgencyRankingAward", (HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            var award = store.Read(data =>
            {
                var r = new Ranking(data, store.SeededAt, null, OidcEndpoints.Origin(context.Request));
                var agencyId = data.User(userId)?.AgencyId;
                if (data.Agency(agencyId) == null)
                {
                    return null;
                }
                var deals = r.Agents().Where(p => p.AgencyId == agencyId).SelectMany(p => r.Closed(p.Id)).ToList();
                var (earned, next) = r.Awards(RankingAwardProfile.AgencyRanking, deals);
                return new AgencyRankingAward
                {
                    Name = earned?.Name, ImageUrl = r.Url(earned?.ImageUrl), MinimumProduction = earned?.MinimumProduction ?? 0, MinimumUnits = earned?.MinimumUnits ?? 0, Order = earned?.Order ?? 0,
                    NextAwardName = next?.Name, NextAwardMinimumProduction = next?.MinimumProduction ?? 0, NextAwardMinimumUnits = next?.MinimumUnits ?? 0,
                    AgencyProduction = deals.Sum(d => d.Commission), AgencyUnits = deals.Count, HasAward = earned != null,
                };
            });
            return award == null ? Respond.NotFound<BaseResponse<AgencyRankingAward>>(context.Text("ranking.noAgency")) : Respond.Ok(award);
        });

        // [Get("/Ranking/v1/Ranking/TeamRankingAward")] Task<BaseResponse<TeamRankingAward>> TeamRankingAward();
        group.MapGet("/TeamRankingAward", (HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            var award = store.Read(data => new Ranking(data, store.SeededAt, null, OidcEndpoints.Origin(context.Request)).TeamAward(userId));
            return award == null ? Respond.NotFound<BaseResponse<TeamRankingAward>>(context.Text("ranking.noTeam")) : Respond.Ok(award);
        });

        // [Get("/Ranking/v1/Ranking/DownloadAgentRankingAwardDocument")] Task<BaseResponse<FileInformationModel>> DownloadAgentRankingAwardDocument();
        group.MapGet("/DownloadAgentRankingAwardDocument", (HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            var file = store.Read(data =>
            {
                var award = new Ranking(data, store.SeededAt, null, OidcEndpoints.Origin(context.Request)).AgentAward(userId);
                var person = new Ranking(data, store.SeededAt, null, OidcEndpoints.Origin(context.Request)).Person(userId);
                return award?.HasAward == true
                    ? AwardDocument($"award-{Slug(person.Name)}-{Slug(award.Name)}.pdf", award.Name, person.Name, data.Agency(person.AgencyId)?.Name, Figures(context, award.AgentProduction, award.AgentUnits), store.SeededAt)
                    : null;
            });
            return file == null ? Respond.NotFound<BaseResponse<FileInformationModel>>(context.Text("ranking.noAward")) : Respond.Ok(file);
        });

        // [Get("/Ranking/v1/Ranking/DownloadTeamRankingAwardDocument")] Task<BaseResponse<FileInformationModel>> DownloadTeamRankingAwardDocument();
        group.MapGet("/DownloadTeamRankingAwardDocument", (HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            var file = store.Read(data =>
            {
                var r = new Ranking(data, store.SeededAt, null, OidcEndpoints.Origin(context.Request));
                var award = r.TeamAward(userId);
                var team = r.TeamOf(userId);
                return award?.HasAward == true
                    ? AwardDocument($"award-{Slug(team.Name)}-{Slug(award.Name)}.pdf", award.Name, team.Name, data.Agency(team.AgencyId)?.Name, Figures(context, award.TeamProduction, award.TeamUnits), store.SeededAt)
                    : null;
            });
            return file == null ? Respond.NotFound<BaseResponse<FileInformationModel>>(context.Text("ranking.noAward")) : Respond.Ok(file);
        });

        // [Get("/Ranking/v1/Ranking/ExportGoalDiplomas")] Task<BaseResponse<FileInformationModel>> ExportGoalDiplomas([Query] ExportGoalDiplomaRequest request);
        // A diploma for each agent, agency, team leader or team whose closed deals in the period reach the goal.
        // The year has three periods of four months (the page offers 1st to 3rd).
        group.MapGet("/ExportGoalDiplomas", (HttpContext context, Store store) =>
        {
            var goalId = QueryInt(context, "GoalId") ?? 0;
            var year = QueryInt(context, "Year") ?? 0;
            var quarter = QueryInt(context, "Quarter") ?? 0;
            var destination = Query(context, "Destination", ExportGoalDiplomaRequest.DiplomaDestination.Agent);
            var pdfType = Query(context, "PdfType", ExportGoalDiplomaRequest.DiplomaPdfType.Normal);
            var userId = context.UserId();

            if (!store.Read(data => data.RolesOf(data.User(userId)).Any(r => r.IsMaster || r.IsAdmin)))
            {
                return Respond.Forbidden<BaseResponse<FileInformationModel>>(context.Text("ranking.diplomasNotAllowed"));
            }
            var goal = store.Read(data => data.RankingGoals.FirstOrDefault(g => g.Id == goalId));
            if (goal == null)
            {
                return Respond.NotFound<BaseResponse<FileInformationModel>>(context.Text("ranking.goalNotFound", goalId));
            }
            if (quarter < 1 || quarter > 3 || year < 1 || year > 9998)
            {
                return Respond.Invalid<BaseResponse<FileInformationModel>>(Respond.Validation(nameof(ExportGoalDiplomaRequest.Quarter), context.Text("ranking.periodInvalid")));
            }
            var from = new DateTime(year, (quarter - 1) * 4 + 1, 1);
            var to = from.AddMonths(4);
            if (from > store.SeededAt)
            {
                return Respond.Invalid<BaseResponse<FileInformationModel>>(Respond.Validation(nameof(ExportGoalDiplomaRequest.Year), context.Text("ranking.periodNotStarted", quarter, year)));
            }

            var period = context.Text("ranking.period", quarter, year);
            var diplomas = store.Read(data =>
            {
                var r = new Ranking(data, store.SeededAt, null, OidcEndpoints.Origin(context.Request));
                var me = data.User(userId);
                IEnumerable<(string Name, string Agency, List<RankingTransactionRecord> Deals)> who = destination switch
                {
                    ExportGoalDiplomaRequest.DiplomaDestination.Agency => data.Agencies.Where(a => a.MasterId == me.MasterId)
                        .Select(a => (a.Name, (string)null, r.Agents().Where(p => p.AgencyId == a.Id).SelectMany(p => r.Deals(p.Id)).ToList())),
                    ExportGoalDiplomaRequest.DiplomaDestination.Team => r.Teams().Where(t => data.Agency(t.AgencyId)?.MasterId == me.MasterId)
                        .Select(t => (t.Name, data.Agency(t.AgencyId)?.Name, r.Members(t.Id).SelectMany(p => r.Deals(p.Id)).ToList())),
                    ExportGoalDiplomaRequest.DiplomaDestination.TeamLeader => r.Teams().Where(t => r.Person(t.LeaderId) != null && data.Agency(t.AgencyId)?.MasterId == me.MasterId)
                        .Select(t => (r.Person(t.LeaderId).Name, data.Agency(t.AgencyId)?.Name, r.Members(t.Id).SelectMany(p => r.Deals(p.Id)).ToList())),
                    _ => r.Agents().Where(p => p.MasterId == me.MasterId)
                        .Select(p => (p.Name, data.Agency(p.AgencyId)?.Name, r.Deals(p.Id).ToList())),
                };
                return who
                    .Select(w => (w.Name, w.Agency, Deals: w.Deals.Where(d => d.Closed && r.DateOf(d.DaysAgo) >= from && r.DateOf(d.DaysAgo) < to).ToList()))
                    .Where(w => w.Deals.Count >= goal.MinimumUnits && w.Deals.Sum(d => d.Commission) >= goal.MinimumProduction)
                    .OrderBy(w => w.Name, StringComparer.CurrentCulture)
                    .Select(w => new[]
                    {
                        context.Text("ranking.diplomaTitle"),
                        goal.Name,
                        w.Name,
                        w.Agency ?? "",
                        period,
                        Figures(context, w.Deals.Sum(d => d.Commission), w.Deals.Count),
                        pdfType.ToString(),
                    })
                    .ToList();
            });
            if (diplomas.Count == 0)
            {
                return Respond.NotFound<BaseResponse<FileInformationModel>>(context.Text("ranking.noDiplomas", goal.Name, period));
            }
            return Respond.Ok(Pdf($"diplomas-{Slug(goal.Name)}-{year}-{quarter}-{destination}-{pdfType}.pdf".ToLowerInvariant(), diplomas));
        });

        return app;
    }

    #region query

    private static string Raw(HttpContext context, string name) =>
        context.Request.Query.FirstOrDefault(q => string.Equals(q.Key, name, StringComparison.OrdinalIgnoreCase)).Value.ToString();

    private static TEnum Query<TEnum>(HttpContext context, string name, TEnum fallback) where TEnum : struct, Enum =>
        Enum.TryParse<TEnum>(Raw(context, name), true, out var value) ? value : fallback;

    private static int? QueryInt(HttpContext context, string name) =>
        int.TryParse(Raw(context, name), NumberStyles.Integer, CultureInfo.InvariantCulture, out var value) ? value : null;

    #endregion

    #region ranking

    /// <summary>One who takes part in rankings: a seeded user or a ranking agent.</summary>
    public sealed record Person(string Id, string Name, string Picture, int MasterId, int? AgencyId, int? TeamId);

    private sealed record Place<T>(T Item, string Name, decimal Value, decimal? Units = null, decimal? Production = null, decimal? Listings = null)
    {
        public int Order { get; init; }
    }

    private static List<Place<T>> Ranked<T>(this IEnumerable<Place<T>> places) =>
        places.OrderByDescending(p => p.Value).ThenBy(p => p.Name, StringComparer.CurrentCulture)
            .Select((p, i) => p with { Order = i + 1 })
            .ToList();

    private static decimal? Average<T>(List<Place<T>> places) =>
        places.Count == 0 ? null : Math.Round(places.Average(p => p.Value), 2);

    /// <summary>The figures of one period, read inside a store lock.</summary>
    private sealed class Ranking(StoreData data, DateTime seededAt, int? month, string origin)
    {
        private readonly DateTime _today = seededAt.Date;

        /// <summary>A seeded picture path ("/files/..") as an address of this server.</summary>
        public string Url(string picture) => TokenService.AbsoluteUrl(picture, origin);

        public DateTime DateOf(int daysAgo) => _today.AddDays(-daysAgo);

        /// <summary>In the month asked for (its latest occurrence up to today), or in the last twelve months.</summary>
        public bool InPeriod(int daysAgo)
        {
            var date = DateOf(daysAgo);
            if (month is >= 1 and <= 12)
            {
                var year = month.Value <= _today.Month ? _today.Year : _today.Year - 1;
                return date.Year == year && date.Month == month.Value;
            }
            return date > _today.AddMonths(-12) && date <= _today;
        }

        public Person Person(string id)
        {
            var agent = data.RankingAgents.FirstOrDefault(a => string.Equals(a.Id, id, StringComparison.OrdinalIgnoreCase));
            if (agent != null)
            {
                return new Person(agent.Id, agent.Name, Url(agent.Picture), agent.MasterId, agent.AgencyId, agent.TeamId);
            }
            var user = data.User(id);
            return user == null ? null : new Person(user.Id, user.Name, Url(user.Picture), user.MasterId, user.AgencyId, user.TeamId);
        }

        /// <summary>The ranking agents and the seeded users with an agent role.</summary>
        public IEnumerable<Person> Agents() =>
            data.RankingAgents.Select(a => Person(a.Id))
                .Concat(data.Users.Where(u => data.RolesOf(u).Any(r => r.IsAgent)).Select(u => Person(u.Id)));

        public IEnumerable<RankingTransactionRecord> Deals(string agentId) =>
            data.RankingTransactions.Where(t => string.Equals(t.AgentId, agentId, StringComparison.OrdinalIgnoreCase) && InPeriod(t.DaysAgo));

        public IEnumerable<RankingTransactionRecord> Closed(string agentId) => Deals(agentId).Where(t => t.Closed);

        public IEnumerable<RankingTeamRecord> Teams() =>
            data.RankingTeams.Select(t => new RankingTeamRecord { Id = t.Id, AgencyId = t.AgencyId, Name = string.IsNullOrEmpty(t.Name) ? data.Team(t.Id)?.Name : t.Name, Image = Url(t.Image), LeaderId = t.LeaderId });

        public IEnumerable<Person> Members(int teamId) => Agents().Where(p => p.TeamId == teamId);

        public RankingTeamRecord TeamOf(string userId)
        {
            var person = Person(userId);
            return Teams().FirstOrDefault(t => string.Equals(t.LeaderId, userId, StringComparison.OrdinalIgnoreCase))
                ?? Teams().FirstOrDefault(t => person?.TeamId == t.Id);
        }

        public bool OpenedInLastYear(int agencyId) =>
            data.RankingAgencies.Any(a => a.AgencyId == agencyId && a.OpenedDaysAgo <= 365);

        public string AgencyImage(int agencyId) => Url(data.RankingAgencies.FirstOrDefault(a => a.AgencyId == agencyId)?.Image);

        private bool SeesNetwork(UserRecord me) => me == null || data.RolesOf(me).Any(r => r.IsMaster || r.IsAdmin);

        private bool IsAgencyOwner(UserRecord me) => data.RolesOf(me).Any(r => string.Equals(r.Name, "AgencyOwner", StringComparison.OrdinalIgnoreCase));

        /// <summary>A place of a person is the caller's: the caller's own, or one of an agency owner's agency.</summary>
        public bool Mine(UserRecord me, string personId, int? agencyId) =>
            !SeesNetwork(me) && (string.Equals(me.Id, personId, StringComparison.OrdinalIgnoreCase) || (IsAgencyOwner(me) && agencyId == me.AgencyId));

        public bool MyAgency(UserRecord me, int agencyId) => !SeesNetwork(me) && me.AgencyId == agencyId;

        public bool MyTeam(UserRecord me, RankingTeamRecord team) =>
            !SeesNetwork(me) && (Person(me.Id)?.TeamId == team.Id || string.Equals(team.LeaderId, me.Id, StringComparison.OrdinalIgnoreCase)
                                 || (IsAgencyOwner(me) && team.AgencyId == me.AgencyId));

        /// <summary>The highest award the deals reach and the one after it.</summary>
        public (RankingAwardRecord Earned, RankingAwardRecord Next) Awards(RankingAwardProfile profile, List<RankingTransactionRecord> deals)
        {
            var awards = data.RankingAwards.Where(a => a.Profile == profile).OrderBy(a => a.Order).ToList();
            var production = deals.Sum(d => d.Commission);
            var earned = awards.LastOrDefault(a => production >= a.MinimumProduction && deals.Count >= a.MinimumUnits);
            var next = earned == null ? awards.FirstOrDefault() : awards.FirstOrDefault(a => a.Order > earned.Order);
            return (earned, next);
        }

        public AgentRankingAward AgentAward(string userId)
        {
            var person = Agents().FirstOrDefault(p => string.Equals(p.Id, userId, StringComparison.OrdinalIgnoreCase));
            if (person == null)
            {
                return null;
            }
            var deals = Closed(person.Id).ToList();
            var (earned, next) = Awards(RankingAwardProfile.AGENT, deals);
            return new AgentRankingAward
            {
                Name = earned?.Name, ImageUrl = Url(earned?.ImageUrl), MinimumProduction = earned?.MinimumProduction ?? 0, MinimumUnits = earned?.MinimumUnits ?? 0, Order = earned?.Order ?? 0,
                NextAwardName = next?.Name, NextAwardMinimumProduction = next?.MinimumProduction ?? 0, NextAwardMinimumUnits = next?.MinimumUnits ?? 0,
                AgentProduction = deals.Sum(d => d.Commission), AgentUnits = deals.Count, HasAward = earned != null, ValidForAward = true,
            };
        }

        public TeamRankingAward TeamAward(string userId)
        {
            var team = TeamOf(userId);
            if (team == null)
            {
                return null;
            }
            var deals = Members(team.Id).SelectMany(p => Closed(p.Id)).ToList();
            var (earned, next) = Awards(RankingAwardProfile.Group, deals);
            return new TeamRankingAward
            {
                Name = earned?.Name, ImageUrl = Url(earned?.ImageUrl), MinimumProduction = earned?.MinimumProduction ?? 0, MinimumUnits = earned?.MinimumUnits ?? 0, Order = earned?.Order ?? 0,
                NextAwardName = next?.Name, NextAwardMinimumProduction = next?.MinimumProduction ?? 0, NextAwardMinimumUnits = next?.MinimumUnits ?? 0,
                TeamProduction = deals.Sum(d => d.Commission), TeamUnits = deals.Count, HasAward = earned != null,
            };
        }
    }

    #endregion

    #region documents

    private static FileInformationModel AwardDocument(string fileName, string award, string who, string agency, string figures, DateTime at) =>
        Pdf(fileName, new List<string[]> { new[] { award, who, agency ?? "", figures, at.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) } });

    private static string Figures(HttpContext context, decimal? production, decimal? units) =>
        context.Text("ranking.figures", (production ?? 0).ToString("#,0.##", CultureInfo.InvariantCulture), (units ?? 0).ToString("0", CultureInfo.InvariantCulture));

    private static string Slug(string text) =>
        new string((text ?? "").Normalize(System.Text.NormalizationForm.FormD)
            .Where(c => char.IsLetterOrDigit(c) && c < 128 || c == ' ')
            .ToArray()).Trim().Replace(' ', '-').ToLowerInvariant();

    /// <summary>A plain PDF: one A4 landscape page per entry, its lines centred in Helvetica (Latin-1 text).</summary>
    private static FileInformationModel Pdf(string fileName, List<string[]> pages)
    {
        var latin1 = System.Text.Encoding.Latin1;
        var objects = new List<string>
        {
            "<< /Type /Catalog /Pages 2 0 R >>",
            null, // pages, below
            "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
        };
        var kids = new List<int>();
        foreach (var lines in pages)
        {
            var content = new System.Text.StringBuilder("BT\n");
            var y = 440;
            for (var i = 0; i < lines.Length; i++)
            {
                var size = i == 0 ? 28 : 16;
                var x = Math.Max(40, 421 - (int)(lines[i].Length * size * 0.25));
                content.Append($"/F1 {size} Tf 1 0 0 1 {x} {y} Tm ({Escape(lines[i])}) Tj\n");
                y -= i == 0 ? 60 : 36;
            }
            content.Append("ET");
            var stream = content.ToString();
            objects.Add($"<< /Length {latin1.GetByteCount(stream)} >>\nstream\n{stream}\nendstream");
            objects.Add($"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 842 595] /Resources << /Font << /F1 3 0 R >> >> /Contents {objects.Count} 0 R >>");
            kids.Add(objects.Count);
        }
        objects[1] = $"<< /Type /Pages /Kids [{string.Join(" ", kids.Select(k => $"{k} 0 R"))}] /Count {kids.Count} >>";

        using var output = new MemoryStream();
        void Write(string s) => output.Write(latin1.GetBytes(s));
        Write("%PDF-1.4\n");
        var offsets = new List<long>();
        for (var i = 0; i < objects.Count; i++)
        {
            offsets.Add(output.Position);
            Write($"{i + 1} 0 obj\n{objects[i]}\nendobj\n");
        }
        var xref = output.Position;
        Write($"xref\n0 {objects.Count + 1}\n0000000000 65535 f \n");
        foreach (var offset in offsets)
        {
            Write($"{offset:D10} 00000 n \n");
        }
        Write($"trailer\n<< /Size {objects.Count + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");

        var bytes = output.ToArray();
        return new FileInformationModel
        {
            FileName = fileName,
            OriginalFileName = fileName,
            ContentType = "application/pdf",
            ContentLength = bytes.Length,
            File = bytes,
        };
    }

    private static string Escape(string text) =>
        new string((text ?? "").Select(c => c <= 255 ? c : '?').ToArray()).Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");

    #endregion
}
