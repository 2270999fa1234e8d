/*
 * Upper-case properties carry one analysis result: the transaction number, end date, decimal risk
 * score, result code, error text, optional PDF name and three integer counts.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MoneyLaundering;
using System;

public class TransactionMoneyLaunderingAnalysisEvaluateInputModel
{
    public string ASSET_TRANSACTION_NUMBER { get; set; }
    public DateTime DATE_END_ANALYSIS { get; set; }
    public decimal RISK_SCORE { get; set; }
    public string RESULT_CODE { get; set; }
    public string ERROR { get; set; }
    public string? PDF_NAME { get; set; }
    public int ANALYSIS_NUM { get; set; }
    public int UBO_NUM { get; set; }
    public int FILTER_NUM { get; set; }
}
