/*
 * Full view of one master event: dates, status, images, address, its tickets and activities, sales
 * totals and payment options.
 */
using System;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Models.MasterEvent
{
    public class MasterEventDetail
    {
        public int Id { get; set; }
        public int? MasterId { get; set; }
        public string Name { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public bool IsActive { get; set; }
        public string ImageUrl { get; set; }
        public string Address { get; set; }
        public string LogoImageUrl { get; set; }
        /// <summary>
        /// Both collections are typed as IList, so any list implementation fits; neither is
        /// initialised, so both are null until set.
        /// </summary>
        public IList<MasterEventTicket> Tickets { get; set; }
        public IList<MasterEventTicketActivity> Activities { get; set; }

        /// <summary>
        /// Sold and registered totals are plain ints and default to zero.
        /// </summary>
        public int TotalTicketsSold { get; set; }
        public int TotalTicketsRegistered { get; set; }
        public bool UserHasFreeTicket { get; set; }
        /// <summary>
        /// CctotalParcels is nullable and sits beside the CcparcelPaymentEnabled flag.
        /// </summary>
        public bool CcparcelPaymentEnabled { get; set; }
        public int? CctotalParcels { get; set; }
        public string VipticketColor { get; set; }
        public string VipticketTextColor { get; set; }
    }
}
