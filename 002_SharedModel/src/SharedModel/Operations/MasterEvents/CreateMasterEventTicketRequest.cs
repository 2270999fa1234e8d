/*
 * Defines a ticket type for an event: name, description, price with an optional earlier price, an
 * optional date window, user and ticket limits, linked activity ids and colours.
 */
using System;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Operations.MasterEvents
{
    public class CreateMasterEventTicketRequest
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public decimal Price { get; set; }
        public decimal? PreviousPrice { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public int? MinUsers { get; set; }
        public int? MaxUsers { get; set; }
        /// <summary>
        /// Declared string?, so null is an expected value.
        /// </summary>
        public string? CodeArtigoPrimavera { get; set; }
        public int? MinTickets { get; set; }
        public List<long> ActivityIds { get; set; }
        public string Color { get; set; }
        public string TextColor { get; set; }
    }
}
