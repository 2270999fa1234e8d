/*
 * Holds the filters for the agent list, posted as the body of IAgentService.Agents. Also holds the
 * Email and AgentId query data for IAgentService.HasValidSubscription. Most filters are nullable,
 * so callers can skip them. LicenseValidBeforeFilter takes a DateTimeRange rather than a single
 * date.
 */
using Valratra.Meldavo.SharedModel.Commons.Attributes;
using Valratra.Meldavo.SharedModel.Components;
using Valratra.Meldavo.SharedModel.Models;

namespace Valratra.Meldavo.SharedModel.Operations.Agent
{
    public partial class ListAgentsRequest
    {
        [FromQueryStringNamed("AgentIds", ArrayFormat.Csv)]
        public int[]? AgentIds { get; set; }
        [FromQueryStringNamed("AgencyIds", ArrayFormat.Csv)]
        public int[]? AgencyIds { get; set; }
        public string? Region { get; set; }
        public string? Description { get; set; }
        public string? Username { get; set; }
        public string? FirstName { get; set; }
        public string? LastName { get; set; }

        public int? FFrom { get; set; }
        public int? FTo { get; set; }
        public int? CreatedByUserId { get; set; }
        public string? Career { get; set; }
        public string LicenseId { get; set; }
        public DateTimeRange LicenseValidBeforeFilter { get; set; }
        public string? AgentStatusType { get; set; }
        public int[]? AgentStatuses { get; set; }
        public bool? Deleted { get; set; }
        /// <summary>
        /// Unlike the nullable Deleted, Retired is a plain bool, so every request carries a value,
        /// false unless set.
        /// </summary>
        public bool Retired { get; set; } = false;
    }

    public partial class AgentValidSubscriptionRequest
    {
        public string Email { get; set; }
        /// <summary>
        /// This string AgentId travels with Email, while the service method also takes the id
        /// separately for its route.
        /// </summary>
        public string AgentId { get; set; }
    }
}
