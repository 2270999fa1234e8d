using System.Text.RegularExpressions;

namespace Valratra.Meldavo.CRM.Helpers
{
    public static class UrlHelper
    {
        /// <summary>
        /// The address of a page under a base address (e.g. another front end of the network).
        /// </summary>
        public static string TryParse(string baseUrl, string path)
        {
            return Uri.TryCreate(baseUrl, UriKind.Absolute, out var baseUri) && Uri.TryCreate(baseUri, path, out var uri)
                ? uri.ToString()
                : path;
        }

        /// <summary>
        /// The embeddable address of a YouTube or Vimeo video link; empty when the link is neither.
        /// </summary>
        public static string GetVideoIdFromUrl(string url)
        {
            var youtube = Regex.Match(url ?? string.Empty, @"(?:youtube\.com/(?:watch\?v=|embed/)|youtu\.be/)([\w-]{11})");
            if (youtube.Success)
            {
                return "https://www.youtube.com/embed/" + youtube.Groups[1].Value;
            }
            var vimeo = Regex.Match(url ?? string.Empty, @"vimeo\.com/(?:video/)?(\d+)");
            return vimeo.Success ? "https://player.vimeo.com/video/" + vimeo.Groups[1].Value : string.Empty;
        }
    }
}
