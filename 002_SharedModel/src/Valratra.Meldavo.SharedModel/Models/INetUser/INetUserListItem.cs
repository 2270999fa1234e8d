/*
 * List entry pairing a user's string id with a display name.
 */
namespace Valratra.Meldavo.SharedModel.Models.INetUser
{
    public class INetUserListItem
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }
}
