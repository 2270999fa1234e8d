// Stand-in for the Meldavo back end: the mortgage-brokers reports, computed from the processes, simulations and bank answers in the store.
using System.Globalization;
using Valratra.Meldavo.Api.Stub.Auth;
using Valratra.Meldavo.Api.Stub.Data;
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;

namespace Valratra.Meldavo.Api.Stub.Endpoints;

public static partial class MortgageBrokerEndpoints
{
    /// <summary>A report line as the CRM's report client reads it (group, count, sum, average).</summary>
    public sealed record ReportRow(string Group, int Count, decimal Sum, decimal Average);

    private static void MapReports(IEndpointRouteBuilder app)
    {
        // [Get("/MortgageBroker/v1/ProspectMortgageBrokerReport/{reportName}")] (the CRM's IMortgageBrokersReportService)
        // Filters: AgencyIds (comma-separated; none = all the user sees), Year (of the date each report counts by), GroupBy (base reports).
        app.MapGet(Root + "/ProspectMortgageBrokerReport/{reportName}", (string reportName, HttpContext context, Store store) =>
        {
            var q = context.Request.Query;
            var agencyIds = q["AgencyIds"].ToString().Split(',', StringSplitOptions.RemoveEmptyEntries)
                .Select(a => int.TryParse(a, out var id) ? id : 0).Where(id => id > 0).ToHashSet();
            var year = Int(q["Year"]);
            var groupBy = q["GroupBy"].ToString().ToLowerInvariant();
            return store.Read(data =>
            {
                var me = data.User(context.UserId());
                var processes = Visible(data, me).Where(p => agencyIds.Count == 0 || (p.AgencyId is { } a && agencyIds.Contains(a))).ToList();
                var rows = Report(data, me, reportName.ToLowerInvariant(), groupBy, processes, agencyIds, year);
                return rows == null
                    ? Respond.NotFound<SharedModel.Operations.BaseListResponse<ReportRow>>(Text(context, data, "mb.reportNotFound", reportName))
                    : Respond.All(rows);
            });
        });
    }

    private static List<ReportRow> Report(StoreData data, UserRecord me, string report, string groupBy, List<MbProcessRecord> processes, HashSet<int> agencyIds, int? year)
    {
        bool InYear(DateTime? date) => year == null || date?.Year == year;
        string Month(DateTime? date) => date?.ToString("yyyy-MM", CultureInfo.InvariantCulture);
        decimal? Approved(MbProcessRecord p) => p.TotalMortgageValueApprovedByBank ?? ApprovedByBank(data, p);
        decimal? Amount(MbProcessRecord p) => SimulationOf(data, p)?.Request.TotalMortgageValue;
        string BankOf(MbProcessRecord p) => data.MbBankResponses.Where(r => r.SimulationId == p.SimulationId)
            .OrderByDescending(r => r.Item.TotalMortgageValueApprovedByBank).FirstOrDefault()?.Item.Bank?.Name;
        var closed = processes.Where(p => p.StatusId == (int)ProspectMortgageBrokerStatusType.Closed && InYear(p.ClosedDate)).ToList();

        switch (report)
        {
            case "contrated":
                return Rows(closed, p => Month(p.ClosedDate), Approved);
            case "contractedbybank":
                return Rows(closed, BankOf, Approved);
            case "evaluationrequest":
                return Rows(processes.Where(p => p.Evaluation != null && InYear(p.Evaluation.DateRequested ?? p.CreatedDate)).ToList(),
                    p => Month(p.Evaluation.DateRequested ?? p.CreatedDate), p => p.Evaluation.RatedValue);
            case "producedbyconsultant":
                return Rows(closed, p => data.User(p.ProcessOwnerId ?? p.UserId)?.Name, Approved);
            case "proposalsmade":
            {
                var simulations = processes.Where(p => p.SimulationId != null).ToDictionary(p => p.SimulationId.Value);
                var responses = data.MbBankResponses.Where(r => simulations.ContainsKey(r.SimulationId) && InYear(r.CreatedDate)).ToList();
                return Rows(responses, r => r.Item.Bank?.Name, r => r.Item.TotalMortgageValueApprovedByBank);
            }
            case "simulationsperformed":
            {
                // the simulator's and the feasibilities' simulations of the users (and agencies) in scope
                var quick = data.MbQuickSimulations.Where(s => s.MasterId == me?.MasterId && (agencyIds.Count == 0 || (s.AgencyId is { } a && agencyIds.Contains(a))) && InYear(s.CreatedDate))
                    .Select(s => (Date: s.CreatedDate, Amount: s.Result?.TotalMortgageValue));
                var feasibility = data.MbBankSimulations.Where(s => s.MasterId == me?.MasterId && InYear(s.CreatedDate)
                        && (agencyIds.Count == 0 || processes.Any(p => p.SimulationId == s.Id) || (data.User(s.UserId)?.AgencyId is { } a && agencyIds.Contains(a))))
                    .Select(s => (Date: s.CreatedDate, Amount: s.Request.TotalMortgageValue));
                return Rows(quick.Concat(feasibility).ToList(), s => Month(s.Date), s => s.Amount);
            }
            case "base":
            case "average":
            {
                var inYear = processes.Where(p => InYear(p.CreatedDate)).ToList();
                Func<MbProcessRecord, string> key = groupBy switch
                {
                    "agency" => p => data.Agency(p.AgencyId)?.Name,
                    "consultant" => p => data.User(p.ProcessOwnerId ?? p.UserId)?.Name,
                    "month" => p => Month(p.CreatedDate),
                    _ => p => StatusName(data, p.StatusId),
                };
                var rows = Rows(inYear, key, Amount);
                return report == "average" ? rows.OrderByDescending(r => r.Average).ToList() : rows;
            }
            default:
                return null;
        }
    }

    private static List<ReportRow> Rows<T>(IEnumerable<T> items, Func<T, string> group, Func<T, decimal?> value) =>
        items.GroupBy(i => group(i) ?? "-")
            .Select(g =>
            {
                var sum = g.Sum(i => value(i) ?? 0);
                return new ReportRow(g.Key, g.Count(), sum, Math.Round(sum / g.Count(), 2));
            })
            .OrderBy(r => r.Group, StringComparer.Ordinal)
            .ToList();
}
