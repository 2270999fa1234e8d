/*
 * Request for pending closing reports across several agencies and a master id, plus the response
 * listing those reports with blocking details.
 */
using Valratra.Meldavo.SharedModel.Models.ClosingReport;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Operations.ClosingReports
{
    public class ListPendingClosingReportsByUserAgencyRequest : BaseRequest
    {
        public List<int> AgencyIds { get; set; }
        public int MasterId { get; set; }
    }

    public class PendingClosingReportResponse
    {
        public List<PendingClosingReport> Reports { get; set; }

        public bool BlockUser { get; set; }

        /// <summary>
        /// Non-nullable int, so 0 when unset.
        /// </summary>
        public int DayToBlockUser { get; set; }
    }

}
