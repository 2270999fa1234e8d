/*
 * Defines the response envelope that the service clients return. A Status string decides success,
 * and messages, errors and validation messages ride alongside it. The generic variants add either
 * a single Value or a paged Items list. ResponseStatus holds the status strings.
 */
using System;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Operations;

public class BaseResponse
{
    /// <summary>
    /// The == comparison is ordinal and case-sensitive, so a null status, "OK" or any other value
    /// counts as failure.
    /// </summary>
    public bool IsSuccess => Status == ResponseStatus.Ok;

    public string Status { get; set; } = ResponseStatus.Ok;
    public string SuccessMessage { get; set; }
    public List<string> Errors { get; set; }
    public List<ValidationMessage> ValidationMessages { get; set; }
}

public class BaseResponse<TData> : BaseResponse
{
    public BaseResponse()
    {
    }

    public BaseResponse(TData value)
    {
        Value = value;
    }

    public TData Value { get; set; }
}

public class BaseListResponse<TData> : BaseResponse
{
    public BaseListResponse()
    {
    }

    public BaseListResponse(List<TData> items, int? count = null, int? pageIndex = null, int? pageSize = null)
    {
        PageIndex = pageIndex;
        PageSize = pageSize;
        // Computes the page count as the ceiling of count over pageSize. For example, 45 items
        // with a page size of 10 gives 4.5, which rounds up to 5. TotalPages stays null when
        // either value is missing.
        TotalPages = pageSize == null || count == null ? null : (int?)Math.Ceiling((double)count!.Value / pageSize.Value);
        TotalCount = count;

        Items = items;
    }

    public int? PageIndex { get; set; }
    public int? TotalPages { get; set; }
    public int? TotalCount { get; set; }
    public int? PageSize { get; set; }

    /// <summary>
    /// Paging data means both an index and a size; a TotalCount on its own does not count.
    /// </summary>
    public bool HasPagingData => PageIndex.HasValue && PageSize.HasValue;

    public List<TData> Items { get; set; }
}

public sealed class ResponseStatus
{
    public const string Ok = "ok";
    public const string Error = "error";
    public const string Forbidden = "forbidden";
    public const string Invalid = "invalid";
    public const string NotFound = "notFound";
}

public class ValidationMessage
{
    public string Reference { get; set; }
    public string Message { get; set; }
}
