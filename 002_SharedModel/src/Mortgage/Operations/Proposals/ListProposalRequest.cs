/*
 * Proposal list filter built on BaseRequest, where each criterion is nullable or a string, so a
 * null leaves that criterion unspecified. Agent ids are strings, while the other ids are ints.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Proposals
{
    public class ListProposalRequest : BaseRequest
    {
        public int? ProposalId { get; set; }
        public int? ProposalStatusId { get; set; }
        public int? ProspectId { get; set; }
        public int? ProspectBuyerId { get; set; }
        public string ContractRef { get; set; }
        public string BuyerName { get; set; }
        public string BuyerAgentId { get; set; }
        public string SellerAgentId { get; set; }
    }
}
