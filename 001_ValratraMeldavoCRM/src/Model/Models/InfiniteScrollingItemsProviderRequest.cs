/*
 * The request passed to an item provider when an infinite-scrolling list needs more rows: the
 * index to load from and a token that cancels the load. The nested delegate type describes such a
 * provider, which returns the next items asynchronously.
 */
using static Valratra.Meldavo.CRM.Models.InfiniteScrollingItemsProviderRequestDelegateClass;

namespace Valratra.Meldavo.CRM.Models;

public sealed class InfiniteScrollingItemsProviderRequest
{
    public InfiniteScrollingItemsProviderRequest(int startIndex, CancellationToken cancellationToken)
    {
        StartIndex = startIndex;
        CancellationToken = cancellationToken;
    }

    public int StartIndex { get; }
    public CancellationToken CancellationToken { get; }
}

public class InfiniteScrollingItemsProviderRequestDelegateClass
{
    public delegate Task<IEnumerable<T>> InfiniteScrollingItemsProviderRequestDelegate<T>(
        InfiniteScrollingItemsProviderRequest context);

}
