/*
 * Minimal master row for lists: id, name and commercial name.
 */
namespace Valratra.Meldavo.SharedModel.Models.Master
{
    public class MasterListItem
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string CommercialName { get; set; }
    }
}
