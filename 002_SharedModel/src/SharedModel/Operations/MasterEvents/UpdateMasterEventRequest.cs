/*
 * Adds an Active flag, true unless set, to the fields for creating an event.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MasterEvents
{
    public class UpdateMasterEventRequest : CreateMasterEventRequest
    {
        public bool Active { get; set; } = true;
    }
}
