/*
 * A view model for a social feed post: text, images or video, publish time, like and comment
 * counters, visibility roles and author. It also holds UI state for comment entry and paging, and
 * a FluentValidation validator requires the text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FluentValidation;
using Microsoft.Extensions.Localization;
using Valratra.Meldavo.CRM.Shared.Resources;
using Valratra.Meldavo.SharedModel;
using Valratra.Meldavo.SharedModel.Operations.Social;
using Syncfusion.Blazor.Inputs;

namespace Valratra.Meldavo.CRM.Model.ViewModels.Social;

public class SocialPost_ViewModel
{
    public int Id { get; set; }

    public int MasterId { get; set; } 

    public int? AgencyId { get; set; } 

    public string InetUserId { get; set; }

    public string Text { get; set; }

    public List<SocialImage_ViewModel> Images { get; set; } = new List<SocialImage_ViewModel>();

    /// <summary>
    /// Defaults to the local time at construction, not UTC.
    /// </summary>
    public DateTime PublishDate { get; set; } = DateTime.Now;

    public string VideoUrl { get; set; }

    public bool LikesEnabled { get; set; }
    public bool CommentsEnabled { get; set; }

    public int NumberLikes { get; set; }

    public int NumberComments { get; set; }

    public bool Liked { get; set; }

    public bool Starred { get; set; }

    public bool Published { get; set; }

    public bool Disabled { get; set; }

    public List<string> Roles { get; set; }

    public SocialUser_ViewModel Author { get; set; }
    public string CommentText { get; set; }

    public bool ShowComments { get; set; } = false;

    public List<SocialPostComment_ViewModel> PostComments { get; set; }

    public List<SocialPostLike_ViewModel> PostLikes { get; set; }

    /// <summary>
    /// A master user may manage any post; anyone else may manage only posts whose InetUserId equals
    /// their own id.
    /// </summary>
    public bool CanManage(bool isMaster, string currentUserId) => isMaster || currentUserId == InetUserId;

    public List<UploadFiles> CollectionOfUploadFiles { get; set; }

    public int CommentsNumberOfElements { get; set; } = 10;

    /// <summary>
    /// A null image or upload list makes the ?. comparison false rather than throwing. So only a
    /// non-empty video URL or a non-empty list counts as media.
    /// </summary>
    public bool HasMedia() => !string.IsNullOrEmpty(VideoUrl) || Images?.Count() > 0 || CollectionOfUploadFiles?.Count() > 0;

}

public class SocialPostValidator : AbstractValidator<SocialPost_ViewModel>
{
    public SocialPostValidator(IStringLocalizer<SharedString> localizer)
    {
        // Only Text is required; empty or whitespace-only text fails with the localized
        // RequiredField message.
        DefaultValidatorOptions.WithMessage(
      DefaultValidatorExtensions.NotEmpty(base.RuleFor((SocialPost_ViewModel p) => p.Text)),
      localizer["RequiredField"]);


    }
}
