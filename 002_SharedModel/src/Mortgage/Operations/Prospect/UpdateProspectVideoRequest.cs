/*
 * Carries only the video URL to set on a prospect.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Prospect
{
    public class UpdateProspectVideoRequest
    {
        public string VideoUrl { get; set; }
    }
}
