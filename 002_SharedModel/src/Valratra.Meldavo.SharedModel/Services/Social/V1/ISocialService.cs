/*
 * Declares the social HTTP API as a Refit interface. Each attribute gives the verb and a route
 * relative to the client's base address, and placeholders such as {PostId} take method arguments.
 * [Query] spreads an object's properties into query parameters, and [Body] sends the object as the
 * request body.
 */
using Valratra.Meldavo.SharedModel.Enums;
using Valratra.Meldavo.SharedModel.Models.Social;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Social;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.Social.V1;

public interface ISocialService
{
    #region Feed
    /// <summary>
    /// Feed has no route values; the BaseRequest properties become query-string pairs.
    /// </summary>
    [Get("/Social/v1/Social/Feed")]
    Task<BaseListResponse<SocialPost>> Feed([Query] BaseRequest request);
    /// <summary>
    /// GetById(42) sends GET /Social/v1/Social/GetById/42, with the argument filling the PostId
    /// placeholder.
    /// </summary>
    [Get("/Social/v1/Social/GetById/{PostId}")]
    Task<BaseResponse<SocialPost>> GetById(int PostId);
    [Post("/Social/v1/Social/CreatePost")]
    Task<BaseResponse> CreatePost([Body] CreatePostRequest request);
    [Post("/Social/v1/Social/{PostId}/Like")]
    Task<BaseResponse> Like(int postId);
    [Post("/Social/v1/Social/{PostId}/UnLike")]
    Task<BaseResponse> UnLike(int postId);
    [Post("/Social/v1/Social/{PostId}/Starred")]
    Task<BaseResponse> Starred(int postId);
    [Post("/Social/v1/Social/{PostId}/LikesEnable")]
    Task<BaseResponse> LikesEnable(int postId);
    [Post("/Social/v1/Social/{PostId}/CommentsEnable")]
    Task<BaseResponse> CommentsEnable(int postId);
    [Post("/Social/v1/Social/Comment")]
    Task<BaseResponse> Comment([Body] PostCommentRequest request);
    [Get("/Social/v1/Social/{PostId}/Comment")]
    Task<BaseListResponse<SocialComment>> GetComments(int postId);
    [Get("/Social/v1/Social/{PostId}/Likes")]
    Task<BaseListResponse<SocialLike>> GetLikes(int postId);
    /// <summary>
    /// UpdatePost is the only member that sends both a route value and a body, and it does so with
    /// PATCH.
    /// </summary>
    [Patch("/Social/v1/Social/{PostId}")]
    Task<BaseResponse> UpdatePost(int postId, [Body] UpdatePostRequest request);
    [Delete("/Social/v1/Social/{PostId}")]
    Task<BaseResponse> DeletePost(int postId);
    [Post("/Social/v1/Social/{CommentId}/Moderate")]
    Task<BaseResponse> ModerateComment(int commentId);
    [Delete("/Social/v1/Social/{CommentId}/Comment")]
    Task<BaseResponse> DeleteComment(int commentId);
    [Get("/Social/v1/Social/Permissions")]
    Task<BaseResponse<SocialPermission>> GetSocialPermission();
    [Get("/Social/v1/Social/Roles")]
    Task<BaseResponse<List<SocialRole>>> GetRoles();
    #endregion
}
