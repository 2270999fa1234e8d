/*
 * One like on a feed item, with its id, feed id, author and time.
 */
using System;

namespace Valratra.Meldavo.CRM.Model.ViewModels.Social;

public class SocialPostLike_ViewModel
{
    public int Id { get; set; }

    public int FeedId { get; set; }

    public SocialUser_ViewModel Author { get; set; }
    public DateTime Date { get; set; }

}
