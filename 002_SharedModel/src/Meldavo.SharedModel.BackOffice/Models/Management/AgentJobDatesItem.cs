/*
 * One person's job start and end dates with name and user id.
 */
using System;

namespace Valratra.Meldavo.SharedModel.Models.Management
{
    public class AgentJobDatesItem
    {
        /// <summary>
        /// Either date may be null, for instance for an open-ended job with no end yet.
        /// </summary>
        public DateTime? JobStartDate { get; set; }
        public DateTime? JobEndDate { get; set; }
        public string Name { get; set; }
        public string UserId { get; set; }
    }
}
