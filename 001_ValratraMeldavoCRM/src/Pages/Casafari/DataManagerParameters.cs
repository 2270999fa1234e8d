/*
 * A paging request: page number, page size and a free-text search filter.
 */
namespace Valratra.Meldavo.CRM.Models.Visit;

public class DataManagerParameters
{
    public int Page { get; set; }

    public int PageSize { get; set; }

    public string SearchText { get; set; }
}
