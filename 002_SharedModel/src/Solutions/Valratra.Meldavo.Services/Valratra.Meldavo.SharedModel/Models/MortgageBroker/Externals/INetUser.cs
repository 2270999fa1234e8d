/*
 * User summary with a string id, a name, a photo string and an optional INetFile for the photo.
 */
namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals
{
    public class INetUser
    {
        public string? Id { get; set; }
        public string? Name { get; set; }
        public string? Photo { get; set; }
        public INetFile? PhotoFile { get; set; }
    }
}
