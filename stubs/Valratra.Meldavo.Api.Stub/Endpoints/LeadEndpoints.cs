// Stand-in for the Meldavo back end: ILeadService (V3) — the lead dashboard's figures, counted from the stored leads.
using System.Globalization;
using Valratra.Meldavo.Api.Stub.Auth;
using Valratra.Meldavo.Api.Stub.Data;
using Valratra.Meldavo.SharedModel.Models.Lead.LeadDashboard;
using Valratra.Meldavo.SharedModel.Operations;

namespace Valratra.Meldavo.Api.Stub.Endpoints;

/// <summary>
/// Every figure counts the leads of the caller's master (through the prospect's agency).
/// "daysAgo" means: from the start of the day that many days back until now.
/// </summary>
public static class LeadEndpoints
{
    private sealed record Lead(LeadRecord Record, LeadProspectRecord Prospect, LeadSourceRecord Source, AgencyRecord Agency, DateTime Date);

    public static IEndpointRouteBuilder MapLeadEndpoints(this IEndpointRouteBuilder app)
    {
        var group = app.MapGroup("/Lead/v3/Lead");

        // [Get("/Lead/v3/Lead/LeadManagementByYear")] Task<BaseResponse<LeadsManagementResumeByPeriodResult>> LeadManagementByYear();
        // This year's leads by month (1..this month).
        group.MapGet("/LeadManagementByYear", (HttpContext context, Store store) => Answer(context, store, (data, leads) =>
        {
            var now = DateTime.Now;
            var thisYear = leads.Where(l => l.Date.Year == now.Year).ToList();
            return new LeadsManagementResumeByPeriodResult
            {
                Total = thisYear.Count,
                TotalByPeriod = Enumerable.Range(1, now.Month).ToDictionary(m => m, m => thisYear.Count(l => l.Date.Month == m)),
            };
        }));

        // [Get("/Lead/v3/Lead/LeadManagementByCurrentMonth")] Task<BaseResponse<LeadsManagementResumeByPeriodResult>> LeadManagementByCurrentMonth();
        // This month's leads by day (1..today).
        group.MapGet("/LeadManagementByCurrentMonth", (HttpContext context, Store store) => Answer(context, store, (data, leads) =>
        {
            var now = DateTime.Now;
            var thisMonth = leads.Where(l => l.Date.Year == now.Year && l.Date.Month == now.Month).ToList();
            return new LeadsManagementResumeByPeriodResult
            {
                Total = thisMonth.Count,
                TotalByPeriod = Enumerable.Range(1, now.Day).ToDictionary(d => d, d => thisMonth.Count(l => l.Date.Day == d)),
            };
        }));

        // [Get("/Lead/v3/Lead/LeadManagementBySource/{daysAgo}")] Task<BaseResponse<List<LeadsManagementResumeBySourceResult>>> LeadManagementBySource(int daysAgo);
        group.MapGet("/LeadManagementBySource/{daysAgo:int}", (int daysAgo, HttpContext context, Store store) => Answer(context, store, (data, leads) =>
            BySource(Since(leads, daysAgo))));

        // [Get("/Lead/v3/Lead/LeadManagementByHour/{daysAgo}")] Task<BaseResponse<List<LeadsManagementResumeBySourceResult>>> LeadManagementByHour(int daysAgo);
        // Leads by hour of the day (SourceName = the hour, 0..23).
        group.MapGet("/LeadManagementByHour/{daysAgo:int}", (int daysAgo, HttpContext context, Store store) => Answer(context, store, (data, leads) =>
        {
            var since = Since(leads, daysAgo).ToList();
            return Enumerable.Range(0, 24).Select(h => new LeadsManagementResumeBySourceResult
            {
                SourceId = h,
                SourceName = h.ToString(CultureInfo.InvariantCulture),
                Count = since.Count(l => l.Date.Hour == h),
            }).ToList();
        }));

        // [Get("/Lead/v3/Lead/LeadManagementTopAgencies/{daysAgo}")] Task<BaseResponse<List<LeadsManagementResumeBySourceResult>>> LeadManagementTopAgencies(int daysAgo);
        // The agencies with most leads, as many as there are chart colours.
        group.MapGet("/LeadManagementTopAgencies/{daysAgo:int}", (int daysAgo, HttpContext context, Store store) => Answer(context, store, (data, leads) =>
            Since(leads, daysAgo)
                .GroupBy(l => l.Agency)
                .OrderByDescending(g => g.Count()).ThenBy(g => g.Key.Name)
                .Take(data.LeadChartColors.Count)
                .Select((g, i) => new LeadsManagementResumeBySourceResult { SourceId = g.Key.Id, SourceName = g.Key.Name, Count = g.Count(), Color = data.LeadChartColors[i] })
                .ToList()));

        // [Get("/Lead/v3/Lead/LeadManagementCasaYesResume")] Task<BaseResponse<List<LeadsManagementResumeBySourceResult>>> LeadManagementCasaYesResume();
        // Prospects with leads that are exclusive to CasaYes, by days of exclusivity (SourceName = the days).
        group.MapGet("/LeadManagementCasaYesResume", (HttpContext context, Store store) => Answer(context, store, (data, leads) =>
            leads.Select(l => l.Prospect).Distinct()
                .Where(p => p.CasaYesExclusiveDays != null)
                .GroupBy(p => p.CasaYesExclusiveDays.Value)
                .OrderByDescending(g => g.Key)
                .Select((g, i) => new LeadsManagementResumeBySourceResult
                {
                    SourceId = g.Key,
                    SourceName = g.Key.ToString(CultureInfo.InvariantCulture),
                    Count = g.Count(),
                    Color = data.LeadChartColors.Count > 0 ? data.LeadChartColors[i % data.LeadChartColors.Count] : null,
                }).ToList()));

        // [Get("/Lead/v3/Lead/LeadManagementProspectsLeads/{daysAgo}")] Task<BaseResponse<List<LeadsManagementProspect>>> LeadManagementProspectsLeads(int daysAgo);
        // The ten prospects with most leads.
        group.MapGet("/LeadManagementProspectsLeads/{daysAgo:int}", (int daysAgo, HttpContext context, Store store) =>
        {
            var origin = OidcEndpoints.Origin(context.Request);
            return Answer(context, store, (data, leads) =>
                Since(leads, daysAgo)
                    .GroupBy(l => l.Prospect)
                    .OrderByDescending(g => g.Count()).ThenBy(g => g.Key.ContractNumber)
                    .Take(10)
                    .Select(g =>
                    {
                        var agent = data.ComplianceAgent(g.Key.AgentId);
                        return new LeadsManagementProspect
                        {
                            Photo = TokenService.AbsoluteUrl(g.Key.Photo, origin),
                            ContractNumber = g.Key.ContractNumber,
                            StartDate = g.Key.StartDate ?? default,
                            AgentPhoto = TokenService.AbsoluteUrl(agent?.Picture, origin),
                            AgentName = agent?.Name,
                            Agency = g.First().Agency.Name,
                            NumberLeads = g.Count(),
                        };
                    }).ToList());
        });

        // [Get("/Lead/v3/Lead/LeadManagementBuyersOrigin")] Task<BaseResponse<List<LeadsManagementResumeBySourceResult>>> LeadManagementBuyersOrigin();
        // Where the buyers who were clients before came from.
        group.MapGet("/LeadManagementBuyersOrigin", (HttpContext context, Store store) => Answer(context, store, (data, leads) =>
            BySource(leads.Where(l => l.Record.FormerClientBuyer))));

        return app;
    }

    private static BaseResponse<T> Answer<T>(HttpContext context, Store store, Func<StoreData, List<Lead>, T> answer) =>
        store.Read(data => Respond.Ok(answer(data, LeadsOf(data, data.User(context.UserId()), store.SeededAt))));

    /// <summary>The leads of the user's master, with their prospect, source, agency and date.</summary>
    private static List<Lead> LeadsOf(StoreData data, UserRecord me, DateTime seededAt) =>
        data.Leads.Select(l =>
        {
            var prospect = data.LeadProspects.FirstOrDefault(p => p.Id == l.ProspectId);
            var agency = data.Agency(prospect?.AgencyId);
            return new Lead(l, prospect, data.LeadSources.FirstOrDefault(s => s.Id == l.SourceId), agency, DateOf(l, seededAt));
        })
        .Where(l => me != null && l.Agency?.MasterId == me.MasterId && l.Source != null)
        .ToList();

    /// <summary>The lead's date, or the seed's day (days before the start) and time.</summary>
    public static DateTime DateOf(LeadRecord lead, DateTime seededAt)
    {
        if (lead.Date != null)
        {
            return lead.Date.Value;
        }
        var day = seededAt.Date.AddDays(-(lead.DaysAgo ?? 0));
        return TimeSpan.TryParse(lead.Time, CultureInfo.InvariantCulture, out var time) ? day.Add(time) : day;
    }

    private static IEnumerable<Lead> Since(IEnumerable<Lead> leads, int daysAgo)
    {
        var from = DateTime.Now.Date.AddDays(-Math.Max(daysAgo, 0));
        return leads.Where(l => l.Date >= from);
    }

    private static List<LeadsManagementResumeBySourceResult> BySource(IEnumerable<Lead> leads) =>
        leads.GroupBy(l => l.Source)
            .OrderByDescending(g => g.Count()).ThenBy(g => g.Key.Name)
            .Select(g => new LeadsManagementResumeBySourceResult { SourceId = g.Key.Id, SourceName = g.Key.Name, Count = g.Count(), Color = g.Key.Color })
            .ToList();
}
