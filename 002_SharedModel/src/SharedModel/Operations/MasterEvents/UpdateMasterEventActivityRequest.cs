/*
 * Update request that reuses every field of CreateMasterEventActivityRequest unchanged.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MasterEvents
{
    public class UpdateMasterEventActivityRequest : CreateMasterEventActivityRequest
    {
    }
}
