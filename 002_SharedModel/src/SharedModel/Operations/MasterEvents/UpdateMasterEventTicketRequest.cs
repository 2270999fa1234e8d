/*
 * Adds an Active flag, true unless set, to the fields for creating a ticket type.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MasterEvents
{
    public class UpdateMasterEventTicketRequest : CreateMasterEventTicketRequest
    {
        public bool Active { get; set; } = true;

    }
}
