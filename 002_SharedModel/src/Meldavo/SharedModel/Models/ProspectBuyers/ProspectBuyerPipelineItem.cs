/*
 * Defines three small summaries of a buyer's pipeline entries, a visit, a proposal and a
 * transaction, each an id plus a status name. The visit date is required, but the notary date may
 * be null.
 */
using System;

namespace Valratra.Meldavo.SharedModel.Models.ProspectBuyers
{
    public class ProspectBuyerPipelineItemVisit
    {
        public int Id { get; set; }
        public string VisitStateTypeName { get; set; }
        public DateTime VisitDate { get; set; }
    }

    public class ProspectBuyerPipelineItemProposal
    {
        public int Id { get; set; }
        public string ProposalStatusName { get; set; }
    }

    public class ProspectBuyerPipelineItemTransaction
    {
        public int Id { get; set; }
        public string TransactionStatusName { get; set; }
        public DateTime? NotaryDate { get; set; }
    }
}
