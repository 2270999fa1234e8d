/*
 * Holds one telephone type as an id with a name and description.
 */
namespace Valratra.Meldavo.SharedModel.Models.ReferenceData
{
    public class TelephoneType
    {
        public int Id { get; set; }
        public string? Name { get; set; }
        public string? Description { get; set; }
    }
}
