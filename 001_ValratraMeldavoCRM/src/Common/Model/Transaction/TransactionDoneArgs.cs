/*
 * Event payload naming a finished transaction and whether it is read-only.
 */
namespace Valratra.Meldavo.CRM.Pages.Transaction.EventArgs;

public class TransactionDoneArgs
{
    public bool IsReadOnly { get; set; }

    public long TransactionId { get; set; }
}
