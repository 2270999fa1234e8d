/*
 * Holds one property type with display, ordering and CSS fields, a master id, an optional
 * marketing plan type id, and a set of qualifiable flags.
 */
namespace Valratra.Meldavo.SharedModel.Models.ReferenceData
{
    public class PropertyType
    {
        public int Id { get; set; }
        public string? Name { get; set; }
        public string? Description { get; set; }
        public bool? ForCommercialUsage { get; set; }
        public bool? Highlighted { get; set; }

        public string? ThumbnailCssClass { get; set; }
        /// <summary>
        /// The qualifiable flags mix two kinds. Plain bools such as this one read false when unset,
        /// while nullable ones such as NetAreaQualifiable and ConstructionsQualifiable stay null.
        /// </summary>
        public bool OrientationQualifiable { get; set; }

        public bool ViewQualifiable { get; set; }

        public bool RoomsQualifiable { get; set; }

        public int? Order { get; set; }
        public string? CssClass { get; set; }
        public int? MasterId { get; set; }
        public string? IconCssClass { get; set; }

        public int? Inet2 { get; set; }

        public bool? NetAreaQualifiable { get; set; }
        public int? MarketingPlanTypeId { get; set; }
        public string? C21siteGlobal { get; set; }

        public bool? ConstructionsQualifiable { get; set; }
        public bool Wcqualifiable { get; set; }
        public bool ResidentialQualifiable { get; set; }
    }
}
