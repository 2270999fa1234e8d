/*
 * One payment on an invoice with an amount, an order, payment and due dates, a paid flag and
 * optional Stripe fields.
 */
namespace Valratra.Meldavo.SharedModel.Models.Invoice
{
    public class InvoicePayment
    {
        public long Id { get; set; }

        public decimal Amount { get; set; }

        public int Order { get; set; }

        public DateTime PaymentDate { get; set; }

        public DateTime DueDate { get; set; }

        public bool Paid { get; set; }

        public string? StripeId { get; set; }

        public string? StripeBalanceTransactionId { get; set; }

        public bool? StripePaid { get; set; }

        public string? StripeStatus { get; set; }

        public decimal? StripeAmountPay { get; set; }

        /// <summary>
        /// A nullable int whose meaning this class does not fix.
        /// </summary>
        public int? Status { get; set; }
    }
}
