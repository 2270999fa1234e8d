// Stand-in for the Meldavo back end: IClosingReportService (V3) — the monthly closing reports agencies have not sent yet.
using Valratra.Meldavo.Api.Stub.Auth;
using Valratra.Meldavo.Api.Stub.Data;
using Valratra.Meldavo.SharedModel.Models.ClosingReport;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.ClosingReports;

namespace Valratra.Meldavo.Api.Stub.Endpoints;

public static class ClosingReportEndpoints
{
    public static IEndpointRouteBuilder MapClosingReportEndpoints(this IEndpointRouteBuilder app)
    {
        // [Post("/ClosingReport/v3/ClosingReport/PendingClosingReportsByUserAgency")] Task<BaseResponse<PendingClosingReportResponse>> PendingReportsByUserAgency([Body] ListPendingClosingReportsByUserAgencyRequest request);
        // The reports not sent of the asked agencies (of the asked master); they block the user from the configured day of the month on.
        app.MapPost("/ClosingReport/v3/ClosingReport/PendingClosingReportsByUserAgency", (ListPendingClosingReportsByUserAgencyRequest request, HttpContext context, Store store) =>
        {
            var agencyIds = request?.AgencyIds ?? new List<int>();
            var thisMonth = new DateTime(store.SeededAt.Year, store.SeededAt.Month, 1);
            return store.Read(data =>
            {
                var reports = data.ClosingReports
                    .Where(r => !r.Sent && agencyIds.Contains(r.AgencyId) && data.Agency(r.AgencyId)?.MasterId == request.MasterId)
                    .Select(r => (Report: r, Month: thisMonth.AddMonths(-r.MonthsAgo)))
                    .OrderBy(x => x.Month).ThenBy(x => x.Report.AgencyId)
                    .Select(x => new PendingClosingReport
                    {
                        Id = x.Report.Id,
                        AgencyId = x.Report.AgencyId,
                        AgencyName = data.Agency(x.Report.AgencyId)?.Name,
                        Month = x.Month.Month,
                        Year = x.Month.Year,
                        ReportUrl = x.Report.ReportUrl,
                    }).ToList();
                return Respond.Ok(new PendingClosingReportResponse
                {
                    Reports = reports,
                    DayToBlockUser = data.ClosingReportDayToBlockUser,
                    BlockUser = reports.Count > 0 && DateTime.Now.Day >= data.ClosingReportDayToBlockUser,
                });
            });
        });

        return app;
    }
}
