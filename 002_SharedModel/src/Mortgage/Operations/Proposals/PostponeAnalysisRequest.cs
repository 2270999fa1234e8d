/*
 * Request to set or clear the postpone-analysis flag on one proposal, which also carries the
 * caller's user, role, master and agency context.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Proposals
{
    public class PostponeAnalysisRequest : BaseRequest
    {
        public int ProposalId { get; set; }
        public bool ShouldPostponeAnalysis { get; set; }
        public int? MasterId { get; set; }
        public string UserId { get; set; }
        public string RoleId { get; set; }
        public int? AgencyId { get; set; }
    }
}
