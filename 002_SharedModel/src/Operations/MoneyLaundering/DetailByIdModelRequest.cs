/*
 * Carries one analysis id; IAnalysisService.DetailById takes a bare int instead.
 */
using Valratra.Meldavo.SharedModel.Models.MoneyLaundering;

namespace Valratra.Meldavo.SharedModel.Operations.MoneyLaundering;

public class DetailByIdModelRequest
{
    public int AnalysisId { get; set; }
}
