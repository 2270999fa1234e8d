/*
 * Flat alert record: prospect and proposal ids, listing and buyer-agent display strings, two
 * amounts and a photo.
 */
using System;

namespace Valratra.Meldavo.SharedModel.Models.Alerts.Agent
{
    public class ProposalAgentAlertModel
    {
        #region Properties
        public int ProspectId { get; set; }
        public int ProposalId { get; set; }
        public DateTime? ProposalDate { get; set; }

        public string Reference { get; set; }
        public string Address { get; set; }
        public string Title { get; set; }
        public string ProspectBuyerAgentName { get; set; }
        public string ProspectBuyerAgentPhoto { get; set; }
        public string ProspectBuyerAgencyName { get; set; }

        /// <summary>
        /// ContractValue is nullable while ProposalValue is not, so a missing contract value reads
        /// null but an unset proposal value reads 0.
        /// </summary>
        public decimal? ContractValue { get; set; }
        public decimal ProposalValue { get; set; }

        public string ProspectMainPhoto { get; set; }
        public string PropertyType { get; set; }
        #endregion
    }
}
