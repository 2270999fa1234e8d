/*
 * Holds a username, a password and a service name sent together as one request.
 */
namespace Valratra.Meldavo.SharedModel.Operations.HapiDocumentManager
{
    public class HapiRequest
    {
        public string username { get; set; }
        public string password { get; set; }
        public string service { get; set; }
    }
}
