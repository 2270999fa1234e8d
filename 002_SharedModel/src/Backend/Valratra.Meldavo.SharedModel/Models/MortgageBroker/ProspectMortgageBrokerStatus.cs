/*
 * Holds one mortgage broker status: its id, name and resource key name, plus creation and update
 * audit fields whose dates are nullable.
 */
using System;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker
{
    public class ProspectMortgageBrokerStatus
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string ResourceKeyName { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime? UpdatedDate { get; set; }
    }

}
