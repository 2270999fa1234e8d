/*
 * Request body for creating an event schedule entry for a master and, optionally, an agency, with
 * start and end times, title, place, link and target roles.
 */
using System;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Operations.EventSchedule
{
    
    public class CreateEventScheduleRequest
    {
        /// <summary>
        /// Starts Roles as an empty list so callers can add to it without first checking for null.
        /// </summary>
        public CreateEventScheduleRequest()
        {
            Roles = new List<string>();
        }


        public int Id { get; set; }
        public int MasterId { get; set; }
        public int? AgencyId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string Title { get; set; }
        public string Local { get; set; }
        public DateTime? CreationDate { get; set; }
        public string Link { get; set; }
        public List<string> Roles { get; set; }
    }
}
