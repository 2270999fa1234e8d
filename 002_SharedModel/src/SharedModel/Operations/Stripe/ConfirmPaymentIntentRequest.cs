/*
 * Links an invoice and an optional invoice payment to a payment intent ID.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Stripe;

public class ConfirmCardPaymentRequest
{
    public int InvoiceId { get; set; }

    public long? InvoicePaymentId { get; set; }

    public string PaymentIntentId { get; set; }
}
