/*
 * Kinds for a proposal's non-financed amount, valued 10, 20 and 30.
 */
namespace Valratra.Meldavo.SharedModel.Enums.Proposal
{
    public enum ProposalNoFinancingAmountType
    {
        Transfer = 10,
        Bank = 20,
        Origin = 30
    }
}
