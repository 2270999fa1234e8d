/*
 * Event ticket request that adds no members to BaseRequest.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MasterEvents
{
    public class ListMasterEventTicketsMissingAssignmentRequest : BaseRequest
    {
    }
}
