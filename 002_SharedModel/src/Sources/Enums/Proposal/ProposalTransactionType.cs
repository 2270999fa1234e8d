/*
 * Proposal transaction kinds, valued in steps of ten, with Other at 30.
 */
namespace Valratra.Meldavo.SharedModel.Enums.Proposal
{
    public enum ProposalTransactionType
    {
        TransferPosition = 10,
        SurfaceRights = 20,
        Other = 30
    }
}
