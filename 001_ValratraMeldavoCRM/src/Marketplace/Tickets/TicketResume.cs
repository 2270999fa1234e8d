/*
 * One line of a ticket purchase summary. Total multiplies price by units, for example 12.50 × 4 =
 * 50, and gives 0 when the price is null or zero.
 */
namespace Valratra.Meldavo.CRM.Models.Marketplace.Tickets;

public class TicketResume
{
    public int ProductId { get; set; }
    public string Name { get; set; }

    public int TotalUnits { get; set; }

    public decimal? Price { get; set; }

    public decimal Total => Price.HasValue && Price.Value != 0 ? Price.Value * TotalUnits : 0;
}
