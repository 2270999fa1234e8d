/*
 * Wraps one queued connector entry and derives its action from the type id: 1 gives Inserted, 2
 * Updated and 3 Deleted. HasAction is true only for those three, so an id of 0 or 4 yields no
 * action.
 */
namespace Valratra.Meldavo.SharedModel.Models.ConnectorShared
{
    public class ConnectorCustoJustoQueuingModel
    {
        public int Id { get; set; }
        public int ConnectorQueuingActionTypeId { get; set; }

        public bool Inserted { get { return ConnectorQueuingActionTypeId == 1; } }
        public bool Updated { get { return ConnectorQueuingActionTypeId == 2; } }
        public bool Deleted { get { return ConnectorQueuingActionTypeId == 3; } }

        public bool HasAction { get { return Inserted || Updated || Deleted; } }
    }
}
