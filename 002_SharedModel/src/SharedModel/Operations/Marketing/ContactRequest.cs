/*
 * Selects marketing contacts by an optional email id and by lists of roles, prospect statuses,
 * contact types, goals, tags and languages, along with lists of specific and removed email
 * addresses.
 */
using System;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Operations.Marketing
{
    public class ContactRequest : BaseRequest
    {
        public int? MarketingEmailId { get; set; }
        public List<string> Roles { get; set; }
        public List<string> ProspectStatus { get; set; }
        public List<string> ContactTypes { get; set; }
        /// <summary>
        /// Marked obsolete, so any use warns at compile time; GoalIds holds several goals as
        /// strings.
        /// </summary>
        [Obsolete("GoalId deprecated, should be user GoalIds")]
        public int? GoalId { get; set; }
        public List<string> GoalIds { get; set; }
        public List<string> SpecificEmails { get; set; }
        public List<string> RemovedEmails { get; set; }
        public List<string> Tags { get; set; }
        public List<string> Languages { get; set; }
    }
}
