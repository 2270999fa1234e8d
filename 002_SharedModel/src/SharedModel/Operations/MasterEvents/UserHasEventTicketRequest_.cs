/*
 * Asks whether the user with the given email holds a ticket for one event.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MasterEvents
{
    public class UserHasEventTicketRequest 
    {
        
        public int MasterEventId { get; set; }
        
        public string UserEmail { get; set; }
    }
}
