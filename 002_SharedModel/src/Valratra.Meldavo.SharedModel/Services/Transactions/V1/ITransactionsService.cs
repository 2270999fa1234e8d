/*
 * Refit client for pending transactions: lists them, fetches one transaction's justification
 * document as file information, and updates one by PUT with a body.
 */
using Valratra.Meldavo.SharedModel.Models.Storage;
using Valratra.Meldavo.SharedModel.Models.Transactions;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Transactions;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.Transactions.V1;

public interface ITransactionsService
{
    [Get("/Transaction/v1/Transaction/Pending")]
    Task<BaseListResponse<PendingTransaction>> GetPendingTransactions();

    /// <summary>
    /// Ids here are long, unlike the int ids in the other clients, so values above int.MaxValue fit
    /// in the path.
    /// </summary>
    [Get("/Transaction/v1/Transaction/{id}/JustificationDocument")]
    Task<BaseResponse<FileInformationModel>> GetTransactionJustificationDocument(long id);

    [Put("/Transaction/v1/Transaction/Pending/{id}")]
    Task<BaseResponse> UpdatePendingTransaction(long id, [Body] UpdatePendingTransactionRequest request);
}
