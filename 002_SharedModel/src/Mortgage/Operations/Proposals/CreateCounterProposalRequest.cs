/*
 * Counter-proposal input where the target proposal id is required, while the amounts and the
 * notary date are nullable, so each one may be left out.
 */
using System;

namespace Valratra.Meldavo.SharedModel.Operations.Proposals
{
    public class CreateCounterProposalRequest
    {
        public int ProposalId { get; set; }
        public decimal? ProposedValue { get; set; }
        public decimal? ValueDueAtContract { get; set; }
        public decimal? ValueDueAtConclusion { get; set; }
        public DateTime? NotaryDate { get; set; }
    }
}
