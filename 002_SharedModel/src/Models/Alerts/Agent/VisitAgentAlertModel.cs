/*
 * Flat alert record for one visit: prospect and visit ids, a required visit date, listing display
 * strings, buyer-agent details and optional size figures.
 */
using Valratra.Meldavo.SharedModel.Models.Address;
using System;

namespace Valratra.Meldavo.SharedModel.Models.Alerts.Agent
{
    public class VisitAgentAlertModel
    {
        #region Properties
        public int ProspectId { get; set; }
        public int VisitId { get; set; }
        /// <summary>
        /// Non-nullable, so an unset visit reads DateTime.MinValue rather than null.
        /// </summary>
        public DateTime VisitDate { get; set; }

        public string Reference { get; set; }
        public string Address { get; set; }
        public string Title { get; set; }

        public string ProspectBuyerAgentName { get; set; }
        public string ProspectBuyerAgentPhoto { get; set; }
        public string ProspectBuyerAgencyName { get; set; }

        public string BusinessType { get; set; }
        /// <summary>
        /// Nullable, so a missing count stays null instead of 0.
        /// </summary>
        public int? Bedrooms { get; set; }
        public int? WC { get; set; }
        public decimal? Area { get; set; }
        public string PropertyType { get; set; }

        public string ProspectMainPhoto { get; set; }
        #endregion
    }
}
