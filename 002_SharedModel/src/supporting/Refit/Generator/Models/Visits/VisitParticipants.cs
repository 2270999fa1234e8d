/*
 * Carries three integer participant identifiers, which Newtonsoft.Json reads from JSON keys
 * prefixed "external" into shorter property names; SearchParticipants returns it inside a
 * BaseResponse.
 */
using Newtonsoft.Json;

namespace Valratra.Meldavo.SharedModel.Models.Visits
{
    public partial class VisitParticipants
    {
        [JsonProperty("externalBrokerageUserId")]
        public int BrokerageUserId { get; set; }
        [JsonProperty("externalBrokerageId")]
        public int BrokerageId { get; set; }
        [JsonProperty("externalUserId")]
        public int UserId { get; set; }
    }
}
