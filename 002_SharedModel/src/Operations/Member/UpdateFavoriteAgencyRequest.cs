/*
 * Pairs a member id and an agency id with a boolean preferred flag.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Member;
public class UpdateFavoriteAgencyRequest
{
    public long MemberId { get; set; }
    public int AgencyId { get; set; }
    public bool Preferred { get; set; }
}
