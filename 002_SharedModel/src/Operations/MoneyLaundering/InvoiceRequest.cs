/*
 * Extends BaseRequest with a list of int product ids, which is null by default.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MoneyLaundering;

using System.Collections.Generic;
public class InvoiceRequest : BaseRequest
{
    public List<int> Products { get; set; }
}
