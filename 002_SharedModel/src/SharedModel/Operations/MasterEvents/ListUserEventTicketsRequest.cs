/*
 * Lists a user's event tickets, with an optional PastEvents flag.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MasterEvents
{
    public class ListUserEventTicketsRequest : BaseRequest
    {
        public bool? PastEvents { get; set; }
    }
}
