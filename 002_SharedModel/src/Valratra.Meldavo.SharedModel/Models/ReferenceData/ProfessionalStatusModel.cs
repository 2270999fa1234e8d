/*
 * Holds one professional status entry: id, name, description, resource key, optional order, CSS
 * classes, and a nullable Disabled flag that can stay unset.
 */
namespace Valratra.Meldavo.SharedModel.Models.ReferenceData
{
    public class ProfessionalStatusModel
    {
        public int Id { get; set; }
        public string? Name { get; set; }
        public string? Description { get; set; }
        public bool? Disabled { get; set; }
        public string? ResourceKeyName { get; set; }
        public int? Order { get; set; }
        public string? CssClass { get; set; }
        public string? IconCssClass { get; set; }
    }
}
