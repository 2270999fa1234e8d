/*
 * Billing details for an invoice recipient: name, two address lines, zip code, locality, tax
 * number and an integer MasterId.
 */
namespace Valratra.Meldavo.CRM.Models.Marketplace.Tickets;

public class BillingData
{

    public string Name { get; set; }
    public string Address1 { get; set; }
    public string Address2 { get; set; }
    public string ZipCode { get; set; }
    public string Locality { get; set; }
    public string TIN { get; set; }
    public int MasterId { get; set; } 

}
