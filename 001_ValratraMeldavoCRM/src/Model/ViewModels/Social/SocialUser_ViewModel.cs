/*
 * The author shown on social items: user id, display name and photo.
 */
namespace Valratra.Meldavo.CRM.Model.ViewModels.Social;

public class SocialUser_ViewModel
{
    public string InetUserId { get; set; }

    public string Name { get; set; }

    public string Photo { get; set; }
}
