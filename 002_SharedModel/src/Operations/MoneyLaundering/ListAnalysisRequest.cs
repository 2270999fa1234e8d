namespace Valratra.Meldavo.SharedModel.Operations.MoneyLaundering;
using Valratra.Meldavo.SharedModel.Enums.KYC;

public class ListAnalysisRequest : BaseRequest
{
    public int MasterId { get; set; }
    public string Status { get; set; } = "ReadyToCalculate";
}
