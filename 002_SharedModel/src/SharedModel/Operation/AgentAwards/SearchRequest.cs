/*
 * Award search keyed by user id and tax number, both strings.
 */
namespace Valratra.Meldavo.SharedModel.Operations.AgentAwards
{
    public class SearchRequest
    {
        public string InetUserId { get; set; }
        public string TaxNumber { get; set; }
    }
}
