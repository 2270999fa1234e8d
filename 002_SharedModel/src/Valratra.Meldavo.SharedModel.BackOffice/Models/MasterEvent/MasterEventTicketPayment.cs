/*
 * Payment data for an invoice covering event tickets, with payment-reference fields, total and
 * optional per-payment amount. InvoicePayment is a separate id-and-order pair.
 */
namespace Valratra.Meldavo.SharedModel.Models.MasterEvent
{
    public class MasterEventTicketPayment
    {
        public int InvoiceId { get; set; }
        //used on cctotalparcels payments
        public long? FirstInvoicePaymentId { get; set; }
        //database column: nmecanismo
        public string MBEntity { get; set; }
        //database column: refmb
        public string MBReference { get; set; }
        public decimal TotalAmount { get; set; }
        /// <summary>
        /// Nullable, unlike TotalAmount, so a record can carry a total without a payment amount.
        /// </summary>
        public decimal? InvoicePaymentAmount { get; set; }
    }

    /// <summary>
    /// Its long Id matches the type of FirstInvoicePaymentId; Order is an int.
    /// </summary>
    public class InvoicePayment
    {
        public long Id { get; set; }
        public int Order { get; set; }
    }
}
