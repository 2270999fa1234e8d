/*
 * Visit feedback: likes, dislikes and comments as text, and six nullable integer ratings for area,
 * finishes, global, price, presentation and location. It ends with a nullable Purchase flag.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Visits;

public class CreateVisitFeedbackRequest
{
    public string? FeedbackLikeDescription { get; set; }
    public string? FeedbackUnlikeDescription { get; set; }
    public string? FeedbackComments { get; set; }
    public int? ClassificationArea { get; set; }
    public int? ClassificationFinishes { get; set; }
    public int? ClassificationGlobal { get; set; }
    public int? ClassificationPrice { get; set; }
    public int? ClassificationPresentation { get; set; }
    public int? ClassificationLocation { get; set; }
    public bool? Purchase { get; set; }
}
