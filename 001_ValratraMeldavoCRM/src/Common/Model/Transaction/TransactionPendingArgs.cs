/*
 * Event payload for a pending transaction: its cancel or suppress choice, a new date, and an
 * optional uploaded file with its name, content type and motive.
 */
namespace Valratra.Meldavo.CRM.Pages.Transaction.EventArgs;

public class TransactionPendingArgs
{
    public bool IsCancellingTransaction { get; set; }
    public bool IsSupressingTransaction { get; set; }

    public long TransactionId { get; set; }

    public DateTime NewTransactionDate { get; set; }

    public byte[]? File { get; set; }

    public string? FileContentType { get; set; }

    public string? UploadFileName { get; set; }

    public string? Motive { get; set; }
}
