/*
 * Pairs a string role id with its display name.
 */
namespace Valratra.Meldavo.SharedModel.Models.Social
{
    public class SocialRole
    {
        public string Id { get; set; }

        public string Name { get; set; }
    }
}
