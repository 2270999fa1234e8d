/*
 * One invoice line: a product id and an optional quantity.
 */
namespace Valratra.Meldavo.SharedModel.Models.Invoice
{
    public class InvoiceDetail
    {
        public int Id { get; set; }
        public int ProductId { get; set; }
        public decimal? Qty { get; set; }
    }
}
