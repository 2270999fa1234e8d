/*
 * Pairs an invoice id with a boolean process status.
 */
namespace Valratra.Meldavo.SharedModel.Models.MoneyLaundering;

public class TransactionMoneyLaunderingAnalysisInvoiceToProductStatementDto
{
    public int InvoiceId { get; set; }
    public bool ProcessStatus { get; set; }
}
