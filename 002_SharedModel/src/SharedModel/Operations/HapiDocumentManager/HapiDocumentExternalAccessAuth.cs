/*
 * Pairs the Nif value with a token for external access to documents.
 */
namespace Valratra.Meldavo.SharedModel.Operations.HapiDocumentManager
{
    public class HapiDocumentExternalAccessAuth
    {
        public string Nif { get; set; }
        public string Token { get; set; }
    }
}
