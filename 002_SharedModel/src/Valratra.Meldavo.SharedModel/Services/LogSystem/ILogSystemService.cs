/*
 * Refit generates an HTTP client from this interface for the activity monitor API, covering
 * log-system listing, activity updates and per-process detail lookup.
 */
using Valratra.Meldavo.SharedModel.Models.LogSystem;
using Valratra.Meldavo.SharedModel.Operations;
using Refit;
using System.Threading.Tasks;

namespace Valratra.Meldavo.SharedModel.Services.LogSystem;

public interface ILogSystemService
{
    [Get("/ActivityMonitor/v1/ActivityMonitor/GetLogSystem")]
    Task<BaseListResponse<LogSystemResponse>> GetLogSystem();


    /// <summary>
    /// Neither argument is marked as the body or named in the route, so Refit sends both as
    /// query-string parameters.
    /// </summary>
    [Post("/ActivityMonitor/v1/ActivityMonitor/UpdateActivityTable")]
    Task<BaseResponse<bool>> UpdateActivityTable(int processIID, string Error);


    [Get("/ActivityMonitor/v1/ActivityMonitor/GetProcessDataById")]
    Task<BaseResponse<LogSystemDetail>> GetProcessDataById(int processId);
}
