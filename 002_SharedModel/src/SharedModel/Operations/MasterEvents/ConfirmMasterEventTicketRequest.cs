/*
 * Confirms one event ticket with the holder's name, email and phone.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MasterEvents
{
    public class ConfirmMasterEventTicketRequest
    {
        public int EventTicketId { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
    }
}
