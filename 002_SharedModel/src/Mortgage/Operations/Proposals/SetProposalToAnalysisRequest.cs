/*
 * Identifies by id the one proposal to move into analysis.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Proposals
{
    public class SetProposalToAnalysisRequest
    {
        public int ProposalId { get; set; }
    }
}
