/*
 * One comment on a social post: its id, the author's user id and profile, a timestamp, the text
 * and a moderation flag.
 */
using System;

namespace Valratra.Meldavo.CRM.Model.ViewModels.Social;

public class SocialPostComment_ViewModel
{
    public int CommentId { get; set; }

    public string InetUserId { get; set; }

    public DateTime Date { get; set; }

    public string Comment { get; set; }

    public bool Moderated { get; set; }
    public SocialUser_ViewModel Author { get; set; }
}
