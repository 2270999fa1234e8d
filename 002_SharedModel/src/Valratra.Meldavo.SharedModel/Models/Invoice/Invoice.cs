/*
 * Invoice header with client billing fields, EasyPay and Stripe payment fields, a status id and
 * name, and lists of detail lines and payments. Both lists are null until assigned.
 */
namespace Valratra.Meldavo.SharedModel.Models.Invoice
{
    public class Invoice
    {
        public int Id { get; set; }
        public string Client { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string CodPostal { get; set; }
        public string Country { get; set; }
        public string Vat { get; set; }
        public string? EasyPayMbentity { get; set; }
        public string? EasyPayMbreference { get; set; }
        public decimal? StripeAmountPay { get; set; }
        public int? InvoiceStatusTypeId { get; set; }
        public string InvoiceStatusTypeName { get; set; }
        public decimal? EasyPayAmountPay { get; set; }
        /// <summary>
        /// Nullable, so null is a third state apart from false.
        /// </summary>
        public bool? Paid { get; set; }

        public List<InvoiceDetail> Details { get; set; }
        public List<InvoicePayment> Payments { get; set; }
    }
}
