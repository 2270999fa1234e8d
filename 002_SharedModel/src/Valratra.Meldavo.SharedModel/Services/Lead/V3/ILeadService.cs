/*
 * Declares a Refit client for lead management. One POST records a decision on a lead, and the
 * other calls fetch dashboard summaries by period, source, hour, agency, prospect or buyer origin.
 * Several summary calls return lists of LeadsManagementResumeBySourceResult, so one consumer shape
 * can render them all.
 */
using Valratra.Meldavo.SharedModel.Models.Islands;
using Valratra.Meldavo.SharedModel.Models.Lead;
using Valratra.Meldavo.SharedModel.Models.Lead.LeadDashboard;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Lead;
using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Valratra.Meldavo.SharedModel.Services.Lead.V3;

public interface ILeadService
{
    /// <summary>
    /// Both id and decision fill route segments, so the decision travels in the path and no body is
    /// sent.
    /// </summary>
    [Post("/Lead/v3/Lead/DecideLead/{id}/{decision}")]
    Task<BaseResponse> DecideLead(int id, bool decision);

    [Get("/Lead/v3/Lead/LeadManagementByYear")]
    Task<BaseResponse<LeadsManagementResumeByPeriodResult>> LeadManagementByYear();

    [Get("/Lead/v3/Lead/LeadManagementByCurrentMonth")]
    Task<BaseResponse<LeadsManagementResumeByPeriodResult>> LeadManagementByCurrentMonth();

    /// <summary>
    /// daysAgo sets the look-back window as a path segment, e.g. LeadManagementBySource(30)
    /// requests /Lead/v3/Lead/LeadManagementBySource/30. The ByHour, TopAgencies and ProspectsLeads
    /// calls take it the same way.
    /// </summary>
    [Get("/Lead/v3/Lead/LeadManagementBySource/{daysAgo}")]
    Task<BaseResponse<List<LeadsManagementResumeBySourceResult>>> LeadManagementBySource(int daysAgo);

    [Get("/Lead/v3/Lead/LeadManagementCasaYesResume")]
    Task<BaseResponse<List<LeadsManagementResumeBySourceResult>>> LeadManagementCasaYesResume();

    [Get("/Lead/v3/Lead/LeadManagementByHour/{daysAgo}")]
    Task<BaseResponse<List<LeadsManagementResumeBySourceResult>>> LeadManagementByHour(int daysAgo);

    [Get("/Lead/v3/Lead/LeadManagementTopAgencies/{daysAgo}")]
    Task<BaseResponse<List<LeadsManagementResumeBySourceResult>>> LeadManagementTopAgencies(int daysAgo);

    [Get("/Lead/v3/Lead/LeadManagementProspectsLeads/{daysAgo}")]
    Task<BaseResponse<List<LeadsManagementProspect>>> LeadManagementProspectsLeads(int daysAgo);

    [Get("/Lead/v3/Lead/LeadManagementBuyersOrigin")]
    Task<BaseResponse<List<LeadsManagementResumeBySourceResult>>> LeadManagementBuyersOrigin();

    [Post("/Lead/v3/Lead/LeadManagementResume")]
    Task<BaseResponse<LeadsManagementResume>> LeadManagementResume(LeadDashboardResumeRequest request);
}
