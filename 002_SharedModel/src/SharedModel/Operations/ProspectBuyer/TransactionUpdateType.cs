/*
 * Kinds of transaction update, each with a set value; None is zero, so it is the enum's default.
 */
namespace Valratra.Meldavo.SharedModel.Operations.ProspectBuyer
{
    public enum TransactionUpdateType
    {
        None = 0,
        Reservation = 10,
        Contract = 20,
        Notary = 30,
        Cancelled = 40
    }
}
