/*
 * Request carrying a list of tag strings for a contact.
 */
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Operations.Contact
{
    public class EditContactTagsRequest
    {
        public List<string> Tags { get; set; }
    }
}
