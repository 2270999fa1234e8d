/*
 * Carries the data for registering an activity entry: source type, action, channel, first task
 * name, an optional note and whether source attachments are copied.
 */
using Valratra.Meldavo.SharedModel.Models.ActivityEntries;

namespace Valratra.Meldavo.SharedModel.Operations.ActivityEntries
{
    public partial class RegisterEntryRequest
    {
        public string SourceType { get; set; }
        public string Action { get; set; }
        public string ChannelId { get; set; }
        public string InitialTaskName { get; set; }
        public string? NoteText { get; set; }
        public bool AddAttachmentsFromSource { get; set; }
    }
}
