/*
 * Refit client for widget shortcuts: UserShortcuts and Shortcuts read lists by GET, while the two
 * Set calls post a serialized body and return a BaseResponse without data.
 */
using Valratra.Meldavo.SharedModel.Models.Shortcut;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Shortcut;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.Shortcut.V1;

public interface IShortcutService
{
    /// <summary>
    /// Written Models.Shortcut.Shortcut because a bare Shortcut here resolves to the enclosing
    /// Services.Shortcut namespace.
    /// </summary>
    [Get("/Widget/v1/WidgetShortcut/UserShortcuts")]
    Task<BaseListResponse<Models.Shortcut.Shortcut>> UserShortcuts();
    [Get("/Widget/v1/WidgetShortcut/Shortcuts")]
    Task<BaseListResponse<Models.Shortcut.Shortcut>> Shortcuts();
    [Post("/Widget/v1/WidgetShortcut/SetUserShortcuts")]
    Task<BaseResponse> SetUserShortcuts([Body] CreateUserShortcutRequest request);
    [Post("/Widget/v1/WidgetShortcut/SetDefaultShortcuts")]
    Task<BaseResponse> SetDefaultShortcuts([Body] CreateDefaultShortcutRequest request);
}
