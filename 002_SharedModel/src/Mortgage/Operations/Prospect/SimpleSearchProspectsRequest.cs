/*
 * Prospect search that adds only a free-text key on top of BaseRequest.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Prospect
{
    public class SimpleSearchProspectsRequest : BaseRequest
    {
        public string SearchKey { get; set; }
    }
}
