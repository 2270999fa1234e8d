/*
 * Holds one sold ticket for an event, linking the event and ticket ids with the user's name,
 * email, agency and role.
 */
using System;

namespace Valratra.Meldavo.SharedModel.Models.MasterEvent
{
    public class MasterEventTicketSold
    {
        public int Id { get; set; }
        public int MasterEventId { get; set; }
        public string UserName { get; set; }
        public string UserEmail { get; set; }
        public string Agency { get; set; }
        public string Role { get; set; }
        public int TicketId { get; set; }
        public string TicketName { get; set; }
        /// <summary>
        /// Both timestamps are nullable, so a record may have neither set.
        /// </summary>
        public DateTime? CreatedAt { get; set; }
        public DateTime? UpdatedAt { get; set; }
    }
}
