/*
 * Kinds of activity entry, each pinned to an explicit number, 10 and 20.
 */
namespace Valratra.Meldavo.SharedModel.Enums.ActivityEntries
{
    public enum ActivityType
    {
        MasterEvent = 10,
        UniversityCourseSessionSchedule = 20,
    }
}
