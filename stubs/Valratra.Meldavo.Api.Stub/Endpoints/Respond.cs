// Stand-in for the Meldavo back end: building its responses (BaseResponse builders of the shared model), paging and message texts.
using System.Globalization;
using Valratra.Meldavo.Api.Stub.Auth;
using Valratra.Meldavo.Api.Stub.Data;
using Valratra.Meldavo.SharedModel.Operations;

namespace Valratra.Meldavo.Api.Stub.Endpoints;

/// <summary>
/// Every response goes out with HTTP 200 and a Status ("ok", "invalid", "notFound", "forbidden", "error")
/// and non-null Errors and ValidationMessages, because the CRM reads IsSuccess/Errors from the body.
/// Failure texts come from seed.json ("messages"); failures also copy their texts into Errors, which is what the CRM shows.
/// </summary>
public static class Respond
{
    public static TResponse Init<TResponse>(TResponse response) where TResponse : BaseResponse
    {
        response.Errors ??= new List<string>();
        response.ValidationMessages ??= new List<ValidationMessage>();
        // list responses carry an empty Items list even when they fail
        var items = response.GetType().GetProperty(nameof(BaseListResponse<object>.Items));
        if (items != null && items.CanWrite && items.GetValue(response) == null)
        {
            items.SetValue(response, Activator.CreateInstance(items.PropertyType));
        }
        return response;
    }

    public static BaseResponse Ok() => Init(new BaseResponse()).Success();

    public static BaseResponse<T> Ok<T>(T value)
    {
        var response = Init(new BaseResponse<T>(value));
        response.Success();
        return response;
    }

    /// <summary>A page of the items (already filtered and sorted) as asked by <paramref name="page"/>.</summary>
    public static BaseListResponse<T> Page<T>(IEnumerable<T> items, PageRequest page)
    {
        var all = items.ToList();
        var pageSize = page.PageSize ?? Math.Max(all.Count, 1);
        var pageItems = all.Skip((page.PageIndex - 1) * pageSize).Take(pageSize).ToList();
        var response = Init(new BaseListResponse<T>(pageItems, all.Count, page.PageIndex, pageSize));
        response.Success();
        return response;
    }

    /// <summary>All the items as one page.</summary>
    public static BaseListResponse<T> All<T>(IEnumerable<T> items) => Page(items, PageRequest.Everything);

    public static TResponse Invalid<TResponse>(params ValidationMessage[] messages) where TResponse : BaseResponse, new()
    {
        var response = Init(new TResponse());
        response.Invalid(messages);
        response.AddErrorMessage(messages.Select(m => m.Message).ToArray());
        return response;
    }

    public static TResponse NotFound<TResponse>(string message) where TResponse : BaseResponse, new()
    {
        var response = Init(new TResponse());
        response.NotFound();
        response.AddErrorMessage(message);
        return response;
    }

    public static TResponse Forbidden<TResponse>(string message) where TResponse : BaseResponse, new()
    {
        var response = Init(new TResponse());
        response.Forbidden();
        response.AddErrorMessage(message);
        return response;
    }

    public static TResponse Error<TResponse>(string message) where TResponse : BaseResponse, new()
    {
        var response = Init(new TResponse());
        response.Error(message);
        return response;
    }

    public static ValidationMessage Validation(string reference, string message) => new() { Reference = reference, Message = message };

    /// <summary>
    /// A text from seed.json "messages", in the caller's language: Accept-Language first, then the user's locale,
    /// then the seed's default culture; a key without a text comes back as the key.
    /// </summary>
    public static string Text(this HttpContext context, string key, params object[] args)
    {
        var store = context.RequestServices.GetRequiredService<Store>();
        var userId = context.UserId();
        var template = store.Read(data =>
        {
            var cultures = new List<string>();
            foreach (var language in context.Request.GetTypedHeaders().AcceptLanguage.OrderByDescending(l => l.Quality ?? 1))
            {
                cultures.Add(language.Value.ToString());
            }
            var user = data.User(userId);
            if (user != null)
            {
                cultures.Add(user.Locale ?? data.Master(user.MasterId)?.Culture);
            }
            cultures.Add(data.DefaultCulture);

            foreach (var culture in cultures.Where(c => !string.IsNullOrWhiteSpace(c)))
            {
                var texts = data.Messages.FirstOrDefault(m => string.Equals(m.Key, culture, StringComparison.OrdinalIgnoreCase)).Value
                    ?? data.Messages.FirstOrDefault(m => m.Key.Split('-')[0].Equals(culture.Split('-')[0], StringComparison.OrdinalIgnoreCase)).Value;
                if (texts != null && texts.TryGetValue(key, out var text))
                {
                    return text;
                }
            }
            return key;
        });
        return args.Length == 0 ? template : string.Format(CultureInfo.InvariantCulture, template, args);
    }
}

/// <summary>1-based paging read from the query string (PageIndex, PageSize; any case).</summary>
public sealed record PageRequest(int PageIndex, int? PageSize)
{
    public static readonly PageRequest Everything = new(1, null);

    /// <summary>Reads the paging of the request; false with validation messages when the values are not positive whole numbers.</summary>
    public static bool TryRead(HttpContext context, out PageRequest page, out ValidationMessage[] problems)
    {
        var list = new List<ValidationMessage>();
        var index = Read(context, nameof(PageIndex), list);
        var size = Read(context, nameof(PageSize), list);
        page = new PageRequest(index ?? 1, size);
        problems = list.ToArray();
        return list.Count == 0;
    }

    private static int? Read(HttpContext context, string name, List<ValidationMessage> problems)
    {
        var raw = context.Request.Query.FirstOrDefault(q => string.Equals(q.Key, name, StringComparison.OrdinalIgnoreCase)).Value.ToString();
        if (string.IsNullOrWhiteSpace(raw))
        {
            return null;
        }
        if (int.TryParse(raw, NumberStyles.Integer, CultureInfo.InvariantCulture, out var value) && value >= 1)
        {
            return value;
        }
        problems.Add(Respond.Validation(name, context.Text("paging.invalid", name)));
        return null;
    }
}
