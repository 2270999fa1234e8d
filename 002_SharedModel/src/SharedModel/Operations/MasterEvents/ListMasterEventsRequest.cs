/*
 * Lists events, adding an optional search text to BaseRequest.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MasterEvents
{
    public class ListMasterEventsRequest : BaseRequest
    {
        public string SearchText { get; set; }
    }
}
