/*
 * Match request that adds no members to BaseRequest.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Match
{
    public class ListMatchRequest : BaseRequest
    {
    }
}
