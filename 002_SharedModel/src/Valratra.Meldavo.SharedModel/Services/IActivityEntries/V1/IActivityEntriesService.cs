/*
 * Declares a Refit client that reads current activities and registers an activity entry, which is
 * posted as the request body.
 */
using Valratra.Meldavo.SharedModel.Models.ActivityEntries;
using Valratra.Meldavo.SharedModel.Models.Islands;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.ActivityEntries;
using Refit;
using System.Threading.Tasks;

namespace Valratra.Meldavo.SharedModel.Services.IActivityEntries.V1;

public interface IActivityEntriesService
{
    /// <summary>
    /// The query string is part of the route template, so a call that omits resetCache still sends
    /// resetCache=false.
    /// </summary>
    [Get("/ActivityEntries/v1/ActivityEntries/CurrentActivities?resetCache={resetCache}")]
    Task<BaseListResponse<Activity>> CurrentActivities(bool resetCache = false);

    [Post("/ActivityEntries/v1/ActivityEntries/Entry")]
    Task<BaseResponse<ActivityEntry>> RegisterEntry([Body] RegisterEntryRequest request);
}
