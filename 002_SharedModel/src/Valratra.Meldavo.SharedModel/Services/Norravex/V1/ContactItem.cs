/*
 * Contact list row: a numeric id plus an optional name, email and telephone.
 */
namespace Valratra.Meldavo.SharedModel.Models.Norravex
{
    public class ContactItem
    {
        public int Id { get; set; }
        public string? Name { get; set; }
        public string? Email { get; set; }
        public string? Telephone { get; set; }
    }
}
