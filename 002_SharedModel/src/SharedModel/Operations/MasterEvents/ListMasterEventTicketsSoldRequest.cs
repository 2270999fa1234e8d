/*
 * Lists sold event tickets, optionally filtered by whether they are assigned to users.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MasterEvents
{
    public class ListMasterEventTicketsSoldRequest : BaseRequest
    {
        public bool? UserAssignedTickets { get; set; }
    }
}
