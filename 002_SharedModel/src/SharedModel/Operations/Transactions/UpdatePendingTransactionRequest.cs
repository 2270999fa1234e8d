/*
 * Response to a pending transaction: whether it finished, rescheduling with a new notary date,
 * suppression and cancellation flags, and an optional justification text and document.
 */
using Valratra.Meldavo.SharedModel.Models.Storage;

namespace Valratra.Meldavo.SharedModel.Operations.Transactions;

public class UpdatePendingTransactionRequest
{
    public bool? TransactionWasFinished { get; set; }
    public bool? IsRescheduling { get; set; }
    public bool IsSupressingTransaction { get; set; }
    public bool IsCancellingTransaction { get; set; }
    public bool IsAgentResponse { get; set; }
    public DateTime? ReschedulingNotaryDate { get; set; }
    public string? JustificationText { get; set; }
    public FileInformationModel? JustificationDocument { get; set; }
}
