/*
 * Adds to BaseRequest a member id, a master id, and a domain, query string and title.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Member;


public class SearchListingFavoriteRequest : BaseRequest
{
    public long MemberId { get; set; }
    public int MasterId { get; set; }
    public string UrlDomain { get; set; }
    public string QueryString { get; set; }
    public string Title { get; set; }
}
