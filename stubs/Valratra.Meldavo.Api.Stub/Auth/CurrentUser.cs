// Stand-in for the Meldavo back end: who is calling, read from the bearer token's "sub" and looked up in the store.
using Valratra.Meldavo.Api.Stub.Data;

namespace Valratra.Meldavo.Api.Stub.Auth;

public static class CurrentUserExtensions
{
    /// <summary>Header the CRM sends ("True") once it knows its user impersonates someone.</summary>
    public const string ImpersonateHeader = "ImpersonateAllowed";

    private const string EffectiveUserKey = "stub.effectiveUserId";

    /// <summary>The "sub" claim of the validated bearer token: who signed in.</summary>
    public static string TokenUserId(this HttpContext context) =>
        context.User?.FindFirst(ClaimNames.Subject)?.Value;

    /// <summary>
    /// Whom the API answers for: the signed-in user, or, when the request carries "ImpersonateAllowed: True"
    /// and the seed says the signed-in user impersonates someone, that impersonated user.
    /// </summary>
    public static string UserId(this HttpContext context)
    {
        if (context.Items.TryGetValue(EffectiveUserKey, out var cached))
        {
            return (string)cached;
        }

        var id = context.TokenUserId();
        if (id != null && bool.TryParse(context.Request.Headers[ImpersonateHeader].ToString(), out var impersonate) && impersonate)
        {
            var store = context.RequestServices.GetRequiredService<Store>();
            id = store.Read(data => data.User(data.User(id)?.Impersonates)?.Id) ?? id;
        }

        context.Items[EffectiveUserKey] = id;
        return id;
    }

    /// <summary>
    /// A copy of the user the API answers for (see <see cref="UserId"/>; null when anonymous). Use it outside store locks;
    /// inside a Store.Read/Write use <c>data.User(context.UserId())</c>.
    /// </summary>
    public static UserRecord CurrentUser(this HttpContext context)
    {
        var id = context.UserId();
        if (string.IsNullOrEmpty(id))
        {
            return null;
        }

        var store = context.RequestServices.GetRequiredService<Store>();
        return store.Read(data => Copy(data.User(id)));
    }

    private static UserRecord Copy(UserRecord user) => user == null
        ? null
        : new UserRecord
        {
            Id = user.Id,
            Name = user.Name,
            Email = user.Email,
            Picture = user.Picture,
            Roles = user.Roles.ToList(),
            MasterId = user.MasterId,
            AgencyId = user.AgencyId,
            TeamId = user.TeamId,
            MortgageBrokerEnabled = user.MortgageBrokerEnabled,
            Locale = user.Locale,
            Impersonates = user.Impersonates,
        };
}
