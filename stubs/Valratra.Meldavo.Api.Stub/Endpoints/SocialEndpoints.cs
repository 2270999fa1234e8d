// Stand-in for the Meldavo back end: ISocialService (V1) — the home feed: posts, images, likes, comments, flags, roles, social permissions.
using System.Text.RegularExpressions;
using Valratra.Meldavo.Api.Stub.Auth;
using Valratra.Meldavo.Api.Stub.Data;
using Valratra.Meldavo.SharedModel.Models.Social;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Social;

namespace Valratra.Meldavo.Api.Stub.Endpoints;

public static class SocialEndpoints
{
    public static IEndpointRouteBuilder MapSocialEndpoints(this IEndpointRouteBuilder app)
    {
        var group = app.MapGroup("/Social/v1/Social");

        // [Get("/Social/v1/Social/Feed")] Task<BaseListResponse<SocialPost>> Feed([Query] BaseRequest request);
        group.MapGet("/Feed", (HttpContext context, Store store) =>
        {
            if (!PageRequest.TryRead(context, out var page, out var problems))
            {
                return Respond.Invalid<BaseListResponse<SocialPost>>(problems);
            }
            var userId = context.UserId();
            var origin = OidcEndpoints.Origin(context.Request);
            return store.Read(data =>
            {
                var me = data.User(userId);
                var posts = data.Posts.Where(p => CanSee(data, me, p))
                    .OrderByDescending(p => p.Starred)
                    .ThenByDescending(p => p.PublishDate)
                    .ThenByDescending(p => p.Id)
                    .Select(p => ToModel(data, p, me, origin));
                return Respond.Page(posts, page);
            });
        });

        // [Get("/Social/v1/Social/GetById/{PostId}")] Task<BaseResponse<SocialPost>> GetById(int PostId);
        group.MapGet("/GetById/{postId:int}", (int postId, HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            var origin = OidcEndpoints.Origin(context.Request);
            var post = store.Read(data =>
            {
                var me = data.User(userId);
                var record = data.Posts.FirstOrDefault(p => p.Id == postId);
                return record != null && CanSee(data, me, record) ? ToModel(data, record, me, origin) : null;
            });
            return post == null ? Respond.NotFound<BaseResponse<SocialPost>>(context.Text("social.postNotFound", postId)) : Respond.Ok(post);
        });

        // [Post("/Social/v1/Social/CreatePost")] Task<BaseResponse> CreatePost([Body] CreatePostRequest request);
        group.MapPost("/CreatePost", (CreatePostRequest request, HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            if (!store.Read(data => data.IsSocialAdmin(data.User(userId))))
            {
                return Respond.Forbidden<BaseResponse<int>>(context.Text("social.notAdmin"));
            }

            var problems = new List<ValidationMessage>();
            if (request == null || string.IsNullOrWhiteSpace(PlainText(request.Text)))
            {
                problems.Add(Respond.Validation(nameof(CreatePostRequest.Text), context.Text("social.textRequired")));
            }
            problems.AddRange(CheckRoles(context, store, request?.Roles));
            foreach (var (image, index) in (request?.Images ?? new List<PostImageCreate>()).Select((image, index) => (image, index)))
            {
                if (image?.FileContent == null || image.FileContent.Length == 0)
                {
                    problems.Add(Respond.Validation($"{nameof(CreatePostRequest.Images)}[{index}]", context.Text("social.imageEmpty", image?.OriginalFileName ?? (index + 1).ToString())));
                }
                else if (string.IsNullOrEmpty(image.ContentType) || !image.ContentType.StartsWith("image/", StringComparison.OrdinalIgnoreCase))
                {
                    problems.Add(Respond.Validation($"{nameof(CreatePostRequest.Images)}[{index}]", context.Text("social.imageType", image.OriginalFileName ?? (index + 1).ToString())));
                }
            }
            if (problems.Count > 0)
            {
                return Respond.Invalid<BaseResponse<int>>(problems.ToArray());
            }

            var id = store.Write(data =>
            {
                var me = data.User(userId);
                var now = DateTime.SpecifyKind(DateTime.Now, DateTimeKind.Unspecified);
                var post = new PostRecord
                {
                    Id = data.NextId(data.Posts, p => p.Id),
                    MasterId = me.MasterId,
                    AgencyId = null,
                    AuthorId = me.Id,
                    Text = request.Text,
                    PublishDate = now,
                    VideoUrl = string.IsNullOrWhiteSpace(request.Video) ? null : request.Video,
                    LikesEnabled = request.LikesEnabled,
                    CommentsEnabled = request.CommentsEnabled,
                    Starred = request.Starred,
                    Published = request.Published,
                    Disabled = request.Disabled,
                    Roles = (request.Roles ?? new List<string>()).Distinct(StringComparer.OrdinalIgnoreCase).ToList(),
                };
                foreach (var image in request.Images ?? new List<PostImageCreate>())
                {
                    var file = new FileRecord
                    {
                        Id = Guid.NewGuid().ToString("N"),
                        FileName = image.OriginalFileName,
                        ContentType = image.ContentType,
                        Content = image.FileContent,
                        UploadedBy = me.Id,
                        UploadedAt = now,
                    };
                    data.Files.Add(file);
                    post.ImageIds.Add(file.Id);
                }
                data.Posts.Add(post);
                return post.Id;
            });
            // the interface reads a plain BaseResponse; the new id rides along as Value for callers that want it
            return Respond.Ok(id);
        });

        // [Patch("/Social/v1/Social/{PostId}")] Task<BaseResponse> UpdatePost(int postId, [Body] UpdatePostRequest request);
        group.MapPatch("/{postId:int}", (int postId, UpdatePostRequest request, HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            if (!store.Read(data => data.IsSocialAdmin(data.User(userId))))
            {
                return Respond.Forbidden<BaseResponse>(context.Text("social.notAdmin"));
            }

            var problems = new List<ValidationMessage>();
            if (request == null || string.IsNullOrWhiteSpace(PlainText(request.PostText)))
            {
                problems.Add(Respond.Validation(nameof(UpdatePostRequest.PostText), context.Text("social.textRequired")));
            }
            problems.AddRange(CheckRoles(context, store, request?.Roles));
            if (problems.Count > 0)
            {
                return Respond.Invalid<BaseResponse>(problems.ToArray());
            }

            var found = store.Write(data =>
            {
                var me = data.User(userId);
                var post = data.Posts.FirstOrDefault(p => p.Id == postId && p.MasterId == me.MasterId);
                if (post == null)
                {
                    return false;
                }
                post.Text = request.PostText;
                post.LikesEnabled = request.LikesEnabled;
                post.CommentsEnabled = request.CommentsEnabled;
                post.Starred = request.Starred;
                post.Published = request.Published;
                post.Disabled = request.Disabled;
                post.Roles = (request.Roles ?? new List<string>()).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
                return true;
            });
            return found ? Respond.Ok() : Respond.NotFound<BaseResponse>(context.Text("social.postNotFound", postId));
        });

        // [Delete("/Social/v1/Social/{PostId}")] Task<BaseResponse> DeletePost(int postId);
        group.MapDelete("/{postId:int}", (int postId, HttpContext context, Store store) =>
            AdminChange(context, store, postId, (data, post) =>
            {
                data.Posts.Remove(post);
                data.Comments.RemoveAll(c => c.PostId == post.Id);
                data.Files.RemoveAll(f => post.ImageIds.Contains(f.Id));
            }));

        // [Post("/Social/v1/Social/{PostId}/Starred")] Task<BaseResponse> Starred(int postId);
        group.MapPost("/{postId:int}/Starred", (int postId, HttpContext context, Store store) =>
            AdminChange(context, store, postId, (_, post) => post.Starred = !post.Starred));

        // [Post("/Social/v1/Social/{PostId}/LikesEnable")] Task<BaseResponse> LikesEnable(int postId);
        group.MapPost("/{postId:int}/LikesEnable", (int postId, HttpContext context, Store store) =>
            AdminChange(context, store, postId, (_, post) => post.LikesEnabled = !post.LikesEnabled));

        // [Post("/Social/v1/Social/{PostId}/CommentsEnable")] Task<BaseResponse> CommentsEnable(int postId);
        group.MapPost("/{postId:int}/CommentsEnable", (int postId, HttpContext context, Store store) =>
            AdminChange(context, store, postId, (_, post) => post.CommentsEnabled = !post.CommentsEnabled));

        // [Post("/Social/v1/Social/{PostId}/Like")] / [Post(".../UnLike")] Task<BaseResponse>
        group.MapPost("/{postId:int}/Like", (int postId, HttpContext context, Store store) => SetLike(context, store, postId, like: true));
        group.MapPost("/{postId:int}/UnLike", (int postId, HttpContext context, Store store) => SetLike(context, store, postId, like: false));

        // [Get("/Social/v1/Social/{PostId}/Likes")] Task<BaseListResponse<SocialLike>> GetLikes(int postId);
        group.MapGet("/{postId:int}/Likes", (int postId, HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            var origin = OidcEndpoints.Origin(context.Request);
            var likes = store.Read(data =>
            {
                var post = data.Posts.FirstOrDefault(p => p.Id == postId);
                return post == null || !CanSee(data, data.User(userId), post) ? null : post.LikedBy
                    .Select((id, index) => new SocialLike { Id = index + 1, FeedId = post.Id, Author = Author(data, id, origin) })
                    .ToList();
            });
            return likes == null ? Respond.NotFound<BaseListResponse<SocialLike>>(context.Text("social.postNotFound", postId)) : Respond.All(likes);
        });

        // [Get("/Social/v1/Social/{PostId}/Comment")] Task<BaseListResponse<SocialComment>> GetComments(int postId);
        // Newest first.
        group.MapGet("/{postId:int}/Comment", (int postId, HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            var origin = OidcEndpoints.Origin(context.Request);
            var comments = store.Read(data =>
            {
                var post = data.Posts.FirstOrDefault(p => p.Id == postId);
                return post == null || !CanSee(data, data.User(userId), post) ? null : data.Comments
                    .Where(c => c.PostId == post.Id)
                    .OrderByDescending(c => c.Date).ThenByDescending(c => c.Id)
                    .Select(c => new SocialComment
                    {
                        CommentId = c.Id,
                        InetUserId = c.AuthorId,
                        Date = c.Date ?? default,
                        Comment = c.Text,
                        Moderated = c.Moderated,
                        Author = Author(data, c.AuthorId, origin),
                    })
                    .ToList();
            });
            return comments == null ? Respond.NotFound<BaseListResponse<SocialComment>>(context.Text("social.postNotFound", postId)) : Respond.All(comments);
        });

        // [Post("/Social/v1/Social/Comment")] Task<BaseResponse> Comment([Body] PostCommentRequest request);
        group.MapPost("/Comment", (PostCommentRequest request, HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            if (string.IsNullOrWhiteSpace(request?.Comment))
            {
                return Respond.Invalid<BaseResponse>(Respond.Validation(nameof(PostCommentRequest.Comment), context.Text("social.commentRequired")));
            }
            var result = store.Write(data =>
            {
                var me = data.User(userId);
                var post = data.Posts.FirstOrDefault(p => p.Id == request.FeedId);
                if (post == null || !CanSee(data, me, post))
                {
                    return "notFound";
                }
                if (!post.CommentsEnabled)
                {
                    return "disabled";
                }
                data.Comments.Add(new CommentRecord
                {
                    Id = data.NextId(data.Comments, c => c.Id),
                    PostId = post.Id,
                    AuthorId = me.Id,
                    Text = request.Comment.Trim(),
                    Date = DateTime.SpecifyKind(DateTime.Now, DateTimeKind.Unspecified),
                });
                return "ok";
            });
            return result switch
            {
                "notFound" => Respond.NotFound<BaseResponse>(context.Text("social.postNotFound", request.FeedId)),
                "disabled" => Respond.Invalid<BaseResponse>(Respond.Validation(nameof(SocialPost.CommentsEnabled), context.Text("social.commentsDisabled"))),
                _ => Respond.Ok(),
            };
        });

        // [Post("/Social/v1/Social/{CommentId}/Moderate")] Task<BaseResponse> ModerateComment(int commentId);
        group.MapPost("/{commentId:int}/Moderate", (int commentId, HttpContext context, Store store) =>
            AdminCommentChange(context, store, commentId, (_, comment) => comment.Moderated = true));

        // [Delete("/Social/v1/Social/{CommentId}/Comment")] Task<BaseResponse> DeleteComment(int commentId);
        group.MapDelete("/{commentId:int}/Comment", (int commentId, HttpContext context, Store store) =>
            AdminCommentChange(context, store, commentId, (data, comment) => data.Comments.Remove(comment)));

        // [Get("/Social/v1/Social/Roles")] Task<BaseResponse<List<SocialRole>>> GetRoles();
        group.MapGet("/Roles", (Store store) => Respond.Ok(store.Read(data => data.Roles
            .Select(r => new SocialRole { Id = r.Id, Name = r.DisplayName ?? r.Name })
            .OrderBy(r => r.Name, StringComparer.CurrentCulture)
            .ToList())));

        // [Get("/Social/v1/Social/Permissions")] Task<BaseResponse<SocialPermission>> GetSocialPermission();
        group.MapGet("/Permissions", (HttpContext context, Store store) =>
        {
            var userId = context.UserId();
            return Respond.Ok(store.Read(data =>
            {
                var roles = data.RolesOf(data.User(userId)).ToList();
                return new SocialPermission
                {
                    IsSocialAdmin = roles.Any(r => r.IsSocialAdmin),
                    DisplayProfile = roles.Any(r => r.DisplayProfile),
                    IsMaster = roles.Any(r => r.IsMaster),
                    IsAdmin = roles.Any(r => r.IsAdmin),
                };
            }));
        });

        return app;
    }

    /// <summary>
    /// A post shows to a user of its master (and agency, if it has one) whose role is among its roles (none = all);
    /// unpublished, disabled or future posts show only to social admins.
    /// </summary>
    public static bool CanSee(StoreData data, UserRecord me, PostRecord post)
    {
        if (me == null || post.MasterId != me.MasterId)
        {
            return false;
        }
        if (data.IsSocialAdmin(me))
        {
            return true;
        }
        var myRoleIds = data.RolesOf(me).Select(r => r.Id).ToList();
        return (post.AgencyId == null || post.AgencyId == me.AgencyId)
            && (post.Roles.Count == 0 || post.Roles.Any(r => myRoleIds.Contains(r, StringComparer.OrdinalIgnoreCase)))
            && post.Published
            && !post.Disabled
            && post.PublishDate <= DateTime.Now;
    }

    private static SocialPost ToModel(StoreData data, PostRecord post, UserRecord me, string origin)
    {
        return new SocialPost
        {
            Id = post.Id,
            MasterId = post.MasterId,
            AgencyId = post.AgencyId,
            InetUserId = post.AuthorId,
            Text = post.Text,
            PublishDate = post.PublishDate ?? default,
            VideoUrl = post.VideoUrl,
            LikesEnabled = post.LikesEnabled,
            CommentsEnabled = post.CommentsEnabled,
            NumberLikes = post.LikedBy.Count,
            NumberComments = data.Comments.Count(c => c.PostId == post.Id),
            Starred = post.Starred,
            Published = post.Published,
            Disabled = post.Disabled,
            Liked = me != null && post.LikedBy.Contains(me.Id, StringComparer.OrdinalIgnoreCase),
            Images = post.ImageIds.Select(id => new SocialImage { Url = FileEndpoints.Url(origin, id) }).ToList(),
            Author = Author(data, post.AuthorId, origin),
            Roles = post.Roles.ToList(),
        };
    }

    private static BaseResponse AdminChange(HttpContext context, Store store, int postId, Action<StoreData, PostRecord> change) =>
        AdminChange(context, store, (data, me) => data.Posts.FirstOrDefault(p => p.Id == postId && p.MasterId == me.MasterId),
            change, context.Text("social.postNotFound", postId));

    private static SocialUser Author(StoreData data, string userId, string origin)
    {
        var user = data.User(userId);
        return user == null ? null : new SocialUser { InetUserId = user.Id, Name = user.Name, Photo = TokenService.AbsoluteUrl(user.Picture, origin) };
    }

    /// <summary>A feed admin's change to a comment on a post of the admin's master.</summary>
    private static BaseResponse AdminCommentChange(HttpContext context, Store store, int commentId, Action<StoreData, CommentRecord> change) =>
        AdminChange(context, store, (data, me) => data.Comments.FirstOrDefault(c => c.Id == commentId && data.Posts.Any(p => p.Id == c.PostId && p.MasterId == me.MasterId)),
            change, context.Text("social.commentNotFound", commentId));

    /// <summary>A feed admin's change to a post or comment (found in the admin's master).</summary>
    private static BaseResponse AdminChange<T>(HttpContext context, Store store, Func<StoreData, UserRecord, T> find, Action<StoreData, T> change, string notFound) where T : class
    {
        var userId = context.UserId();
        var result = store.Write(data =>
        {
            var me = data.User(userId);
            if (!data.IsSocialAdmin(me))
            {
                return "forbidden";
            }
            var item = find(data, me);
            if (item == null)
            {
                return "notFound";
            }
            change(data, item);
            return "ok";
        });
        return result switch
        {
            "forbidden" => Respond.Forbidden<BaseResponse>(context.Text("social.notAdmin")),
            "notFound" => Respond.NotFound<BaseResponse>(notFound),
            _ => Respond.Ok(),
        };
    }

    private static BaseResponse SetLike(HttpContext context, Store store, int postId, bool like)
    {
        var userId = context.UserId();
        var result = store.Write(data =>
        {
            var me = data.User(userId);
            var post = data.Posts.FirstOrDefault(p => p.Id == postId);
            if (post == null || !CanSee(data, me, post))
            {
                return "notFound";
            }
            if (!post.LikesEnabled)
            {
                return "disabled";
            }
            post.LikedBy.RemoveAll(id => string.Equals(id, me.Id, StringComparison.OrdinalIgnoreCase));
            if (like)
            {
                post.LikedBy.Add(me.Id);
            }
            return "ok";
        });
        return result switch
        {
            "notFound" => Respond.NotFound<BaseResponse>(context.Text("social.postNotFound", postId)),
            "disabled" => Respond.Invalid<BaseResponse>(Respond.Validation(nameof(SocialPost.LikesEnabled), context.Text("social.likesDisabled"))),
            _ => Respond.Ok(),
        };
    }

    private static IEnumerable<ValidationMessage> CheckRoles(HttpContext context, Store store, List<string> roles)
    {
        var unknown = store.Read(data => (roles ?? new List<string>()).Where(r => data.RoleById(r) == null).ToList());
        return unknown.Select(r => Respond.Validation("Roles", context.Text("roles.unknown", r)));
    }

    /// <summary>The text without HTML tags and entities for spaces (the feed's editor sends HTML).</summary>
    private static string PlainText(string html) =>
        Regex.Replace(Regex.Replace(html ?? "", "<[^>]*>", " "), "&nbsp;|&#160;", " ").Trim();
}
