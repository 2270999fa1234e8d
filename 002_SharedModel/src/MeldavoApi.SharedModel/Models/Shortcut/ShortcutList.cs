/*
 * Pairs a shortcut id with a display order value.
 */
namespace Valratra.Meldavo.SharedModel.Models.Shortcut
{
    public class ShortcutDefinition
    {
        public int ShortcutId { get; set; }
        public int Order { get; set; }
    }
}
