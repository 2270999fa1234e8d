/*
 * Prospect request that adds no members and inherits everything from BaseRequest.
 */
namespace Valratra.Meldavo.SharedModel.Operations.GenericImporter
{
    public class ProspectRequest : BaseRequest
    {
        
    }
}
