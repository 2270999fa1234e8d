/*
 * Plain data holder that pairs a long member id with an int prospect id.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Member;
public class ProspectFavoriteRequest
{
    public long MemberId { get; set; }
    public int ProspectId { get; set; }
}
