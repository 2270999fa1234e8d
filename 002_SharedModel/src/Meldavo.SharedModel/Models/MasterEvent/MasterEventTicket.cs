/*
 * One ticket type of an event: current, cost and previous prices, sale window, user and ticket
 * limits, colours and sales totals.
 */
using System;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Models.MasterEvent
{
    public class MasterEventTicket
    {
        public int Id { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// All three prices are nullable, so a ticket can lack any of them.
        /// </summary>
        public decimal? Price { get; set; }

        public decimal? CostPrice { get; set; }

        public decimal? PreviousPrice { get; set; }

        public string Description { get; set; }

        public string CodeArtigoPrimavera { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Limits are nullable; null means no bound is stored.
        /// </summary>
        public int? MinUsers { get; set; }

        public int? MaxUsers { get; set; }

        /// <summary>
        /// Unlike MasterEventDetail, this uses a concrete List for activities.
        /// </summary>
        public List<MasterEventTicketActivity> Activities { get; set; }

        public int TotalSold { get; set; }
        public int TotalRegistered { get; set; }

        public int? MinTickets { get; set; }
        public string Color { get; set; }
        public string TextColor { get; set; }
    }
}
