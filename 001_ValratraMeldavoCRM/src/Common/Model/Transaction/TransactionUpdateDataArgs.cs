/*
 * Event payload for updating transaction data: the notary, cancel, suppress and reschedule flags,
 * an optional new notary date, and an optional file with its motive.
 */
namespace Valratra.Meldavo.CRM.Pages.Transaction.EventArgs;

public class TransactionUpdateDataArgs
{
    public bool IsReadOnly { get; set; }

    public long TransactionId { get; set; }

    public bool NotaryDone { get; set; }

    public bool IsCancellingTransaction { get; set; }

    public bool IsSupressingTransaction { get; set; }

    public bool IsReschedulingTransaction { get; set; }

    /// <summary>
    /// Unlike the pending payload's date, this one is nullable, so a non-rescheduling update can
    /// leave it unset.
    /// </summary>
    public DateTime? ReschedulingNotaryDate { get; set; }

    public byte[]? File { get; set; }

    public string? FileContentType { get; set; }

    public string? UploadFileName { get; set; }

    public string? Motive { get; set; }
}
