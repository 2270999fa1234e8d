/*
 * Comment text and the ID of the feed item it belongs to.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Social;

public class PostCommentRequest
{
    public string Comment { get; set; }
    public int FeedId { get; set; }
}
