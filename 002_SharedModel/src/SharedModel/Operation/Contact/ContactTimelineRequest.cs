/*
 * Timeline filter by item type; null leaves the type unset.
 */
using Valratra.Meldavo.SharedModel.Enums.Contact;

namespace Valratra.Meldavo.SharedModel.Operations.Contact
{
    public class ContactTimelineRequest
    {
        public ContactTimelineItemType? Type { get; set; }
    }
}
