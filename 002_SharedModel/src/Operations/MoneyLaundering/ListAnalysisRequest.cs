/*
 * Extends BaseRequest with a master id and a status that defaults to "ReadyToCalculate".
 */
namespace Valratra.Meldavo.SharedModel.Operations.MoneyLaundering;

public class ListAnalysisRequest : BaseRequest
{
    public int MasterId { get; set; }
    public string Status { get; set; } = "ReadyToCalculate";
}
