/*
 * Kinds of contact timeline item, with explicit values running from zero to five.
 */
namespace Valratra.Meldavo.SharedModel.Enums.Contact
{
    public enum ContactTimelineItemType
    {
        Task = 0,
        Note = 1,
        Email = 2,
        ChangesHistory = 3,
        FollowUpPlanPhoneCall = 4,
        BotConversation = 5
    }
}
