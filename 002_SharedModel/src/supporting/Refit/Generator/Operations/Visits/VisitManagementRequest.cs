/*
 * Input for Refuse, Accept and SuggestNewDate; BrokerageUserId is serialized under
 * "courtageUserId", and Date may be null.
 */
using Newtonsoft.Json;
using System;

namespace Valratra.Meldavo.SharedModel.Operations.Visits
{
    public partial class VisitManagementRequest
    {
        [JsonProperty("courtageUserId")]
        public int BrokerageUserId { get; set; }
        public DateTime? Date { get; set; }
        public string TimePeriod { get; set; }
    }
}
