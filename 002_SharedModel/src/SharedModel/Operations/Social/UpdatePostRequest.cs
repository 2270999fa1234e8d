/*
 * Replacement text and flags for an existing post. Unlike CreatePostRequest, it carries no video
 * or images, only role names.
 */
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Operations.Social;

public class UpdatePostRequest
{
    public string PostText { get; set; }
    public bool LikesEnabled { get; set; }
    public bool CommentsEnabled { get; set; }
    public bool Starred { get; set; }
    public bool Published { get; set; }
    public bool Disabled { get; set; }
    public List<string> Roles { get; set; }
}
