/*
 * Form model for a transaction update. It holds the outcome flags, an optional reschedule date,
 * uploaded file bytes and metadata, a justification text and document, and whether the update is
 * an agent response.
 */
using Valratra.Meldavo.SharedModel.Models.Storage;

namespace Valratra.Meldavo.CRM.Pages.Transaction.Models;

public class TransactionUpdateModel
{
    public bool TransactionDone { get; set; }
    public bool TransactionNotMade { get; set; }
    public bool TransactionNewRescheduleDate { get; set; }

    public bool TransactionNoNewRescheduleDate { get; set; }

    public bool TransactionCancel { get; set; }
    public bool TransactionSupress { get; set; }
    public long TransactionId { get; set; }
    public DateTime? RescheduleDate { get; set; }
    public byte[]? UploadFile { get; set; }
    public string? UploadFileName { get; set; }
    public string? UploadContentType { get; set; }

    /// <summary>
    /// When true, TransactionUpdateModelNewDateValidator skips all of its required-field rules.
    /// </summary>
    public bool IsAgentResponse { get; set; }

    public string? JustificationDescription { get; set; }

    public FileInformationModel? JustificationDocument { get; set; }
}
