/*
 * Holds one listed property together with the connector errors reported for it, plus property,
 * agent and contact fields for display. It has both a single Connector and a Connectors collection
 * of ConnectorItem. Its address is a PropertyAddress rather than the ProspectAddress used by the
 * detail records.
 */
using Valratra.Meldavo.SharedModel.Models.ProspectBuyers;
using System;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Models.Prospects
{
    public class ProspectWithConnectorErrorItem
    {
        public int ProspectId { get; set; }
        public string ContractNumber { get; set; }
        public DateTime CreatedDate { get; set; }
        public string BusinessType { get; set; }
        public string PropertyType { get; set; }
        public PropertyAddress Address { get; set; }
        public decimal? GrossArea { get; set; }
        public decimal? NetArea { get; set; }
        public decimal? Price { get; set; }
        public string AgentName { get; set; }
        public string ContactName { get; set; }
        public string ContactPhone { get; set; }
        public string ContactEmail { get; set; }
        public ICollection<ProspectPhoto> Photos { get; set; }
        public ConnectorItem Connector { get; set; }
        /// <summary>
        /// Errors can hold several messages, whereas ProspectWithConnectorErrorListItem carries a
        /// single Error string.
        /// </summary>
        public List<string> Errors { get; set; }

        public ICollection<ConnectorItem> Connectors { get; set; }
    }
}
