/*
 * Request body that carries only the free-text comment to add to a proposal.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Proposals
{
    public class CreateProposalCommentRequest 
    {
        public string Comment { get; set; }
    }
}
