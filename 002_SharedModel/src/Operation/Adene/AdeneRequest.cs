/*
 * Request carrying a single Sce string for the Adene operation.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Adene
{
    public class AdeneRequest
    {
        public string Sce { get; set; }
    }
}
