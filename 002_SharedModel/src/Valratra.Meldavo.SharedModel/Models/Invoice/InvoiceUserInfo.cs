/*
 * Billing identity and fee settings for a client: name, contact, address and VAT fields, plus an
 * optional Iva, and Stripe and EasyPay fee percentages and fixed values.
 */
namespace Valratra.Meldavo.SharedModel.Models.Invoice
{
    public class InvoiceUserInfo
    {
        /// <summary>
        /// null! silences nullable warnings, but these strings are still null until they are set.
        /// </summary>
        public string Client { get; set; } = null!;
        public string ContactName { get; set; } = null!;
        public string Address1 { get; set; } = null!;
        public string Address2 { get; set; } = null!;
        public string Vat { get; set; } = null!;

        public string PostalCode { get; set; } = null!;
        public string Locality { get; set; } = null!;
        public decimal? Iva { get; set; }
        public decimal? StripePaymentFeePercentage { get; set; }

        public decimal? StripePaymentFeeValue { get; set; }
        public decimal? EasypayPaymentFeePercentage { get; set; }

        public decimal? EasypayPaymentFeeValue { get; set; }
    }
}
