namespace Valratra.Meldavo.SharedModel.Models.Social
{
    public class SocialImage
    {
        /// <summary>
        /// Path for social image
        /// </summary>
        public string Url { get; set; }
    }
}
