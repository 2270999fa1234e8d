/*
 * Refit client for activity entries that sends Accept-Version 2 on every call: one GET reads the
 * current activities and one POST registers an entry.
 */
using Valratra.Meldavo.SharedModel.Models.ActivityEntries;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.ActivityEntries;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.IActivityEntries.V1
{
    [Headers("Accept-Version: 2")]
    public interface IActivityEntriesService
    {
        /// <summary>
        /// The resetCache flag is appended to the query next to the fixed get=Current.
        /// </summary>
        [Get("/crm/activities?get=Current")]
        Task<BaseListResponse<Activity>> CurrentActivities([AliasAs("resetCache")]bool resetCache);

        [Post("/crm/activity-entries")]
        Task<BaseResponse<ActivityEntry>> RegisterEntry(RegisterEntryRequest request);
    }
}
