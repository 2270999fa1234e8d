/*
 * A plain pairing of a contact's name and email address.
 */
namespace Valratra.Meldavo.SharedModel.Models.Marketing
{
    public class ContactItem
    {
        public string Name { get; set; }
        public string Email { get; set; }
    }
}
