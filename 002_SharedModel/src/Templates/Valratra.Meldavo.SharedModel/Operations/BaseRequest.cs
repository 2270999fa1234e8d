/*
 * Holds the paging and ordering options shared by requests. SetOrder copies the value and
 * direction of a chosen OrderOption into the ordering fields.
 */
namespace Valratra.Meldavo.SharedModel.Operations;

public class BaseRequest
{
    #region Paging

    public int? PageIndex { get; set; }
    public int? TotalPages { get; set; }
    public int? TotalCount { get; set; }
    public int? PageSize { get; set; }

    public bool HasPagingData => PageIndex.HasValue && PageSize.HasValue;

    #endregion

    #region Ordering

    public string OrderBy { get; set; }
    public OrderDirectionType? OrderDirection { get; set; }

    /// <summary>
    /// Ordering applies only when OrderBy is non-blank and a direction is set; either one alone
    /// fails this check.
    /// </summary>
    public bool HasOrdering => !string.IsNullOrWhiteSpace(OrderBy) && OrderDirection.HasValue;

    public void SetOrder(OrderOption options)
    {
        // A null option leaves any existing ordering in place instead of clearing it.
        if (options == null)
        {
            return;
        }

        OrderBy = options.Value;
        OrderDirection = options.Direction;
    }

    #endregion
}

public class OrderOption
{
    public string Description { get; set; }
    public string Value { get; set; }
    public OrderDirectionType? Direction { get; set; }
}
