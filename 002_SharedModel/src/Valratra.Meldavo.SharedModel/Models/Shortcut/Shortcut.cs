/*
 * Describes a shortcut entry with a resource key, description, styling classes, optional link and
 * sort order. MasterId, Link, PermissionFunctionalityCode and Disabled are nullable and may be
 * absent.
 */
namespace Valratra.Meldavo.SharedModel.Models.Shortcut
{
    public class Shortcut
    {
        public int Id { get; set; }

        public int? MasterId { get; set; }

        public string ShortcutType { get; set; }

        public string ResourceKey { get; set; }

        public string Description { get; set; }

        public string CssClass { get; set; }

        public string IconCssClass { get; set; }

        public string? Link { get; set; }

        public int Order { get; set; }

        public string? PermissionFunctionalityCode { get; set; }

        public bool? Disabled { get; set; }
    }
}
