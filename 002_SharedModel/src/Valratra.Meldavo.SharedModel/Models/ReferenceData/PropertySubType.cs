/*
 * Holds one property sub type with its display and ordering fields, a master id, and an optional
 * parent property type id. It also has nullable flags for requiring a full address or an energy
 * performance certificate.
 */
namespace Valratra.Meldavo.SharedModel.Models.ReferenceData
{
    public class PropertySubType
    {
        public int Id { get; set; }

        /// <summary>
        /// Nullable, so a sub type can be held without a parent type id.
        /// </summary>
        public int? PropertyTypeId { get; set; }

        public string? Name { get; set; }

        public string? Description { get; set; }

        public int? Order { get; set; }

        public string? CssClass { get; set; }

        public string? IconCssClass { get; set; }

        public int? MasterId { get; set; }

        public int? Inet2 { get; set; }

        public bool? RequiresFullAddress { get; set; }

        public bool? RequiresEnergyPerformanceCertificate { get; set; }
        public string? GroupName { get; set; }
        public string? C21siteGlobal { get; set; }
    }
}
