/*
 * Refit client with one call, posting a ConfirmCardPayment request as the serialized body to the
 * billing service.
 */
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Stripe;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.Stripe.V2;

public interface IStripeService
{
    [Post("/Billing/v2/Stripe/ConfirmCardPayment")]
    public Task<BaseResponse> ConfirmCardPayment([Body] ConfirmCardPaymentRequest request);
}
