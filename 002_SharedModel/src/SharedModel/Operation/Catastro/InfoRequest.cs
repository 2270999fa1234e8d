/*
 * Request carrying one lookup code string.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Catastro
{
    public class InfoRequest
    {
        public string code { get; set; }
    }
}
