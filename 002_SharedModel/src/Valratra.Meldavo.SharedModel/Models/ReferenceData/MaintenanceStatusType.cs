/*
 * Holds one maintenance status entry with id, name, description, resource key, optional order, CSS
 * classes, an optional master id and a status string.
 */
namespace Valratra.Meldavo.SharedModel.Models.ReferenceData
{
    public class MaintenanceStatusType
    {
        public int Id { get; set; }
        public string? Name { get; set; }
        public string? Description { get; set; }
        public string? ResourceKeyName { get; set; }
        public int? Order { get; set; }
        public string? CssClass { get; set; }
        public string? IconCssClass { get; set; }
        public int? MasterId { get; set; }
        public string? Status { get; set; }
    }
}
