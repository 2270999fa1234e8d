/*
 * A configurable shortcut entry: its type, resource key and description text, CSS classes for
 * itself and its icon, target link, display order and an active flag.
 */
namespace Valratra.Meldavo.CRM.Model.ViewModels;

public class ShortcutModel
{
    public int Id { get; set; }

    public string ShortcutType { get; set; }
    public string ResourceKey { get; set; }
    public string Description { get; set; }
    public string CssClass { get; set; }
    public string IconCssClass { get; set; }
    public string Link { get; set; }
    public int Order { get; set; }
    public bool Active { get; set; }
}
