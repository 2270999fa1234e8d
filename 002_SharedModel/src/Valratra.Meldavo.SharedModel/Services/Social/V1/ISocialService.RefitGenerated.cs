/*
 * Implements the social-post HTTP interface by handing every call to Refit's request builder. Each
 * method packs its arguments into an object array and asks the shared builder for the request
 * function keyed by the method name and its parameter types. It runs that function against the
 * stored HttpClient and casts the object it returns back to the declared Task type. The builder
 * reads the verb, route, query and body attributes from the interface, so this class holds no URLs
 * of its own. Each operation exists twice, as a public method and as an explicit interface member,
 * and both copies take the same path.
 */
#pragma warning disable
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.Net.Http;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Reflection;
using System.Text.Json.Serialization;
using Valratra.Meldavo.SharedModelRefitInternalGenerated;

namespace Refit.Implementation {
    partial class Generated {
        /// <inheritdoc />
        [Preserve]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obfuscation(Exclude=true)]
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        #pragma warning disable CS0612 // Obsolete members
        partial class ValratraMeldavoSharedModelServicesSocialV1ISocialService : Valratra.Meldavo.SharedModel.Services.Social.V1.ISocialService
        {
            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <summary>
            /// Shared by every method. It turns a method name plus a parameter-type list into a
            /// function that builds the request, sends it and decodes the reply. All knowledge of
            /// routes and serialization therefore sits here, not in this class.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public ValratraMeldavoSharedModelServicesSocialV1ISocialService(HttpClient client, IRequestBuilder requestBuilder)
            {
                // Every request goes through this client, so the interface's relative routes, such
                // as /Social/v1/Social/Feed, are resolved against its BaseAddress.
                Client = client;
                // The constructor makes no calls. The builder is consulted only when a method
                // runs, one lookup per invocation.
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Social.SocialPost>> Feed(global::Valratra.Meldavo.SharedModel.Operations.BaseRequest request)
            {
                // The array order must match the parameter order, because the builder's function
                // reads arguments by position when it maps them onto query, route and body.
                var arguments = new object[] { request };
                // The name "Feed" and the single BaseRequest type select this signature. The
                // returned function yields object, so the cast must name exactly the Task type the
                // interface declares; otherwise the call throws an invalid cast at run time rather
                // than failing at compile time.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Social.SocialPost>>)requestBuilder.BuildRestResultFuncForMethod("Feed", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.BaseRequest) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Social.SocialPost>> GetById(int PostId)
            {
                // PostId is boxed into the array. It is later substituted into the route
                // placeholder of the same name.
                var arguments = new object[] { PostId };
                // Passing typeof(int) with the name lets the builder find this member by exact
                // signature. If the interface parameter type ever changes, this array has to
                // change with it or the lookup no longer matches.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Social.SocialPost>>)requestBuilder.BuildRestResultFuncForMethod("GetById", new Type[] { typeof(int) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> CreatePost(global::Valratra.Meldavo.SharedModel.Operations.Social.CreatePostRequest request)
            {
                // The request object is put in the array unchanged. The builder's function
                // serializes it as the HTTP body because the interface marks the parameter [Body].
                var arguments = new object[] { request };
                // The result type is the non-generic BaseResponse, so no payload beyond that
                // response object comes back to the caller.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("CreatePost", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Social.CreatePostRequest) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> Like(int postId)
            {
                // Like, UnLike, Starred, LikesEnable and CommentsEnable have identical bodies
                // apart from the name string. That string alone picks the route and verb, so a
                // copied method with an unchanged string would send the wrong request.
                var arguments = new object[] { postId };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("Like", new Type[] { typeof(int) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> UnLike(int postId)
            {
                var arguments = new object[] { postId };
                // The name string is the lookup key, so renaming the interface member requires
                // renaming it here as well.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("UnLike", new Type[] { typeof(int) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> Starred(int postId)
            {
                var arguments = new object[] { postId };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("Starred", new Type[] { typeof(int) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> LikesEnable(int postId)
            {
                var arguments = new object[] { postId };
                // Same single-int pattern as Like; only the "LikesEnable" key differs.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("LikesEnable", new Type[] { typeof(int) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> CommentsEnable(int postId)
            {
                var arguments = new object[] { postId };
                // Same single-int pattern as Like; only the "CommentsEnable" key differs.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("CommentsEnable", new Type[] { typeof(int) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> Comment(global::Valratra.Meldavo.SharedModel.Operations.Social.PostCommentRequest request)
            {
                // Unlike Like and its siblings, the post reference travels inside the request body
                // rather than in the route.
                var arguments = new object[] { request };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("Comment", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Social.PostCommentRequest) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Social.SocialComment>> GetComments(int postId)
            {
                var arguments = new object[] { postId };
                // The cast names BaseListResponse of SocialComment, which must match the
                // interface's declared return type exactly.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Social.SocialComment>>)requestBuilder.BuildRestResultFuncForMethod("GetComments", new Type[] { typeof(int) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Social.SocialLike>> GetLikes(int postId)
            {
                var arguments = new object[] { postId };
                // Same shape as GetComments, but keyed "GetLikes" and cast to a list response of
                // SocialLike.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Social.SocialLike>>)requestBuilder.BuildRestResultFuncForMethod("GetLikes", new Type[] { typeof(int) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> UpdatePost(int postId, global::Valratra.Meldavo.SharedModel.Operations.Social.UpdatePostRequest request)
            {
                // Two arguments in declaration order: postId feeds the route and request becomes
                // the PATCH body. Swapping them here would hand an UpdatePostRequest to the slot
                // that expects an int.
                var arguments = new object[] { postId, request };
                // The type list has two entries in the same order as the arguments. Together they
                // select the (int, UpdatePostRequest) signature.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("UpdatePost", new Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.Social.UpdatePostRequest) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> DeletePost(int postId)
            {
                var arguments = new object[] { postId };
                // DeletePost carries only the id. The verb comes from the interface attribute, not
                // from anything in this body.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("DeletePost", new Type[] { typeof(int) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> ModerateComment(int commentId)
            {
                // The argument is a comment id, not a post id. ModerateComment and DeleteComment
                // otherwise follow the same single-int pattern.
                var arguments = new object[] { commentId };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("ModerateComment", new Type[] { typeof(int) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> DeleteComment(int commentId)
            {
                var arguments = new object[] { commentId };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("DeleteComment", new Type[] { typeof(int) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Social.SocialPermission>> GetSocialPermission()
            {
                // An empty array is passed rather than null, because the builder's function is
                // invoked with an argument array on every call.
                var arguments = new object[] {  };
                // The empty type list selects the parameterless GetSocialPermission signature.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Social.SocialPermission>>)requestBuilder.BuildRestResultFuncForMethod("GetSocialPermission", new Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<global::Valratra.Meldavo.SharedModel.Models.Social.SocialRole>>> GetRoles()
            {
                var arguments = new object[] {  };
                // The payload type nests a List inside BaseResponse, and the cast has to spell out
                // that full nested type to match the interface.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<global::Valratra.Meldavo.SharedModel.Models.Social.SocialRole>>>)requestBuilder.BuildRestResultFuncForMethod("GetRoles", new Type[] {  })(Client, arguments);
            }

            /// <summary>
            /// Explicit interface member. Calls made through an ISocialService reference land here,
            /// while calls on the concrete class use the public Feed above. Both bodies must stay
            /// identical, or the two call paths would send different requests.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Social.SocialPost>> global::Valratra.Meldavo.SharedModel.Services.Social.V1.ISocialService.Feed(global::Valratra.Meldavo.SharedModel.Operations.BaseRequest request)
            {
                var arguments = new object[] { request };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Social.SocialPost>>)requestBuilder.BuildRestResultFuncForMethod("Feed", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.BaseRequest) })(Client, arguments);
            }

            /// <summary>
            /// Interface-path twin of the public GetById. The arguments, name key and type list
            /// must match it.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Social.SocialPost>> global::Valratra.Meldavo.SharedModel.Services.Social.V1.ISocialService.GetById(int PostId)
            {
                var arguments = new object[] { PostId };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Social.SocialPost>>)requestBuilder.BuildRestResultFuncForMethod("GetById", new Type[] { typeof(int) })(Client, arguments);
            }

            /// <summary>
            /// Interface-path twin of CreatePost, again passing the request object for the builder
            /// to serialize as the body.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.Social.V1.ISocialService.CreatePost(global::Valratra.Meldavo.SharedModel.Operations.Social.CreatePostRequest request)
            {
                var arguments = new object[] { request };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("CreatePost", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Social.CreatePostRequest) })(Client, arguments);
            }

            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.Social.V1.ISocialService.Like(int postId)
            {
                var arguments = new object[] { postId };
                // Interface-path twin of Like. Changing the key here but not in the public method
                // would make the result depend on how the caller holds the reference.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("Like", new Type[] { typeof(int) })(Client, arguments);
            }

            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.Social.V1.ISocialService.UnLike(int postId)
            {
                var arguments = new object[] { postId };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("UnLike", new Type[] { typeof(int) })(Client, arguments);
            }

            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.Social.V1.ISocialService.Starred(int postId)
            {
                var arguments = new object[] { postId };
                // Interface-path twin of Starred, with the same single-int argument and type list.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("Starred", new Type[] { typeof(int) })(Client, arguments);
            }

            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.Social.V1.ISocialService.LikesEnable(int postId)
            {
                var arguments = new object[] { postId };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("LikesEnable", new Type[] { typeof(int) })(Client, arguments);
            }

            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.Social.V1.ISocialService.CommentsEnable(int postId)
            {
                var arguments = new object[] { postId };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("CommentsEnable", new Type[] { typeof(int) })(Client, arguments);
            }

            /// <summary>
            /// Interface-path twin of Comment. The single PostCommentRequest type list must match
            /// the interface signature.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.Social.V1.ISocialService.Comment(global::Valratra.Meldavo.SharedModel.Operations.Social.PostCommentRequest request)
            {
                var arguments = new object[] { request };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("Comment", new Type[] { typeof(global::Valratra.Meldavo.SharedModel.Operations.Social.PostCommentRequest) })(Client, arguments);
            }

            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Social.SocialComment>> global::Valratra.Meldavo.SharedModel.Services.Social.V1.ISocialService.GetComments(int postId)
            {
                var arguments = new object[] { postId };
                // Interface-path twin of GetComments, cast to the same list response of
                // SocialComment.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Social.SocialComment>>)requestBuilder.BuildRestResultFuncForMethod("GetComments", new Type[] { typeof(int) })(Client, arguments);
            }

            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Social.SocialLike>> global::Valratra.Meldavo.SharedModel.Services.Social.V1.ISocialService.GetLikes(int postId)
            {
                var arguments = new object[] { postId };
                // Interface-path twin of GetLikes, cast to the same list response of SocialLike.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseListResponse<global::Valratra.Meldavo.SharedModel.Models.Social.SocialLike>>)requestBuilder.BuildRestResultFuncForMethod("GetLikes", new Type[] { typeof(int) })(Client, arguments);
            }

            /// <summary>
            /// Interface-path twin of UpdatePost, where argument order and type order both matter.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.Social.V1.ISocialService.UpdatePost(int postId, global::Valratra.Meldavo.SharedModel.Operations.Social.UpdatePostRequest request)
            {
                var arguments = new object[] { postId, request };
                // The type list is again (int, UpdatePostRequest), in the same order as the
                // arguments array above.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("UpdatePost", new Type[] { typeof(int), typeof(global::Valratra.Meldavo.SharedModel.Operations.Social.UpdatePostRequest) })(Client, arguments);
            }

            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.Social.V1.ISocialService.DeletePost(int postId)
            {
                var arguments = new object[] { postId };
                // Interface-path twin of DeletePost.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("DeletePost", new Type[] { typeof(int) })(Client, arguments);
            }

            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.Social.V1.ISocialService.ModerateComment(int commentId)
            {
                var arguments = new object[] { commentId };
                // Interface-path twin of ModerateComment, taking a comment id.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("ModerateComment", new Type[] { typeof(int) })(Client, arguments);
            }

            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse> global::Valratra.Meldavo.SharedModel.Services.Social.V1.ISocialService.DeleteComment(int commentId)
            {
                var arguments = new object[] { commentId };
                // Interface-path twin of DeleteComment, taking a comment id.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse>)requestBuilder.BuildRestResultFuncForMethod("DeleteComment", new Type[] { typeof(int) })(Client, arguments);
            }

            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Social.SocialPermission>> global::Valratra.Meldavo.SharedModel.Services.Social.V1.ISocialService.GetSocialPermission()
            {
                // Empty arguments and an empty type list, mirroring the public parameterless
                // member.
                var arguments = new object[] {  };
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<global::Valratra.Meldavo.SharedModel.Models.Social.SocialPermission>>)requestBuilder.BuildRestResultFuncForMethod("GetSocialPermission", new Type[] {  })(Client, arguments);
            }

            global::System.Threading.Tasks.Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<global::Valratra.Meldavo.SharedModel.Models.Social.SocialRole>>> global::Valratra.Meldavo.SharedModel.Services.Social.V1.ISocialService.GetRoles()
            {
                var arguments = new object[] {  };
                // Interface-path twin of GetRoles, with the same nested List cast.
                return (Task<global::Valratra.Meldavo.SharedModel.Operations.BaseResponse<List<global::Valratra.Meldavo.SharedModel.Models.Social.SocialRole>>>)requestBuilder.BuildRestResultFuncForMethod("GetRoles", new Type[] {  })(Client, arguments);
            }
        }
        #pragma warning restore CS0612
    }
}
#pragma warning restore
