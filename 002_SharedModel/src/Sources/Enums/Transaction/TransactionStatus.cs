/*
 * Transaction stages from proposal to notary, numbered one to four.
 */
namespace Valratra.Meldavo.SharedModel.Enums.Transaction
{
    public enum TransactionStatus
    {
        Proposal = 1,
        Reservation = 2,
        Contract = 3,
        Notary = 4
    }
}
