/*
 * A named activity with a numeric id and an optional sort position that may be null.
 */
namespace Valratra.Meldavo.CRM.Models.Marketplace.Tickets;

public class Activity
{
    public long Id { get; set; }

    public string Name { get; set; }

    public int? Order { get; set; }
}
