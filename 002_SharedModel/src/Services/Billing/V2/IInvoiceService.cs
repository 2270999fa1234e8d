/*
 * Refit client contract for v2 billing reads, where id fills the {id} route segment and
 * InvoiceUserInfo takes no arguments.
 */
using Valratra.Meldavo.SharedModel.Models.Invoice;
using Valratra.Meldavo.SharedModel.Operations;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.Billing.V2;

public interface IInvoiceService
{
    [Get("/Billing/v2/Invoice/{id}")]
    public Task<BaseResponse<Invoice>> InvoiceDetail(int id);
    
    [Get("/Billing/v2/Invoice/InvoiceUserInfo")]
    public Task<BaseResponse<InvoiceUserInfo>> InvoiceUserInfo();
}
