/*
 * Content and flags for a new social post, with the video given as a string, images uploaded as
 * bytes, and a list of role names.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Social;

public class CreatePostRequest
{
    public string Text { get; set; }
    public string Video { get; set; }
    public bool LikesEnabled { get; set; }
    public bool CommentsEnabled { get; set; }
    public bool Starred { get; set; }
    public bool Published { get; set; }
    public bool Disabled { get; set; }
    public List<PostImageCreate> Images { get; set; }
    public List<string> Roles { get; set; }
}

/// <summary>
/// One image as raw bytes plus its original name and content type.
/// </summary>
public class PostImageCreate
{
    public byte[] FileContent { get; set; }
    public string OriginalFileName { get; set; }
    public string ContentType { get; set; }
}
