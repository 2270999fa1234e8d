/*
 * Wraps a list of T items with no status or paging data.
 */
namespace Valratra.Meldavo.SharedModel.Services.Shared;

public class Response<T>
{
    public List<T> Items { get; set; }
}
