using Valratra.Meldavo.SharedModel.Models.Storage;
using System;

namespace Valratra.Meldavo.SharedModel.Models.MasterEvent
{
    /// <summary>
    /// An active ticket as shown to a user: the event's id, name and optional start date, plus
    /// holder details.
    /// </summary>
    public class UserActiveTicket
    {
        public int Id { get; set; }
        public int EventId { get; set; }
        public string EventName { get; set; }
        public DateTime? EventStartDate { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }


        /// <summary>
        /// The QR code is held as a FileInformationModel rather than as raw bytes or a string.
        /// </summary>
        public FileInformationModel QRCode { get; set; }
    }
}
