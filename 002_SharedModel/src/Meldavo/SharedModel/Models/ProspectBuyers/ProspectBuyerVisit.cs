/*
 * Describes one visit by a buyer to a prospect. It covers when the visit happens or is suggested,
 * its state, address and comment, a snapshot of the prospect's details, and a linked
 * ProspectBuyerDocument.
 */
using Valratra.Meldavo.SharedModel.Models.Visits;
using System;

namespace Valratra.Meldavo.SharedModel.Models.ProspectBuyers
{
    public class ProspectBuyerVisit
    {
        public int Id { get; set; }
        public int ProspectId { get; set; }
        public int ProspectBuyerId { get; set; }
        /// <summary>
        /// VisitDate is required and reads DateTime.MinValue if unset, while SuggestDate is
        /// nullable.
        /// </summary>
        public DateTime VisitDate { get; set; }
        /// <summary>
        /// The state id is nullable and its name is stored beside it, so both must be set together
        /// for them to agree.
        /// </summary>
        public int? VisitStateTypeId { get; set; }
        public string VisitStateTypeName { get; set; }
        public DateTime? SuggestDate { get; set; }
        public VisitAddress Address { get; set; }
        public string Comment { get; set; }
        public string ProspectTitle { get; set; }
        public string ProspectPhoto { get; set; }
        public string ProspectBusinessTypeId { get; set; }
        public string ProspectAgentPhoto { get; set; }
        public string ProspectAgentName { get; set; }
        public decimal? ProspectPropertyGrossArea { get; set; }
        public decimal? ProspectPropertyNetArea { get; set; }
        public int? ProspectPropertyTotalRooms { get; set; }
        public decimal? ProspectPropertySellingPrice { get; set; }
        public string ProspectContractNumber { get; set; }

        public ProspectBuyerDocument ProspectBuyerDocument { get; set; }


    }
}
