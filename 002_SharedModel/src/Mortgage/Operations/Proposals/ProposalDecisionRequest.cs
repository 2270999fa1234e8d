/*
 * Decision on a proposal. Accept is a nullable bool, so an unset decision stays distinct from a
 * rejection. ContractExpectedDate is non-nullable, so it becomes DateTime.MinValue when omitted.
 */
using System;

namespace Valratra.Meldavo.SharedModel.Operations.Proposals
{
    public class ProposalDecisionRequest
    {
        public string Observations { get; set; }
        public bool? Accept { get; set; }
        public decimal? ExternalCommissionSharingValue { get; set; }
        public decimal? ExternalContractValue { get; set; }
        public decimal? ExternalNotaryValue { get; set; }
        public DateTime ContractExpectedDate { get; set; }
    }
}
