/*
 * The image URL of a social post plus an ActiveIndex flag.
 */
namespace Valratra.Meldavo.CRM.Model.ViewModels.Social;

public class SocialImage_ViewModel
{
    public string Url { get; set; }

    public bool ActiveIndex { get; set; }
}
