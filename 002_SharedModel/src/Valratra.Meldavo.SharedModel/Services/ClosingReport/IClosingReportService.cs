/*
 * Refit contract that posts a ListPendingClosingReportsByUserAgencyRequest as the body and reads
 * back the pending closing reports wrapped in BaseResponse.
 */
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.ClosingReports;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.ClosingReport.V3;

public interface IClosingReportService
{
    [Post("/ClosingReport/v3/ClosingReport/PendingClosingReportsByUserAgency")]
    Task<BaseResponse<PendingClosingReportResponse>> PendingReportsByUserAgency([Body]ListPendingClosingReportsByUserAgencyRequest request);
}
