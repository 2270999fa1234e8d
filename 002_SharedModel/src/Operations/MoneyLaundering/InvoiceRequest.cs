namespace Valratra.Meldavo.SharedModel.Operations.MoneyLaundering;

using Valratra.Meldavo.SharedModel.Enums.KYC;
using System.Collections.Generic;
public class InvoiceRequest : BaseRequest
{
    public List<int> Products { get; set; }
}
