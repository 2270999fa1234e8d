/*
 * Sets one agent as preferred or not for a member, with AgentId allowed to be null.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Member
{
    public class UpdatePreferredAgentRequest
    {
        public long MemberId { get; set; }

        public string? AgentId { get; set; }

        public bool Preferred { get; set; }
    }
}
