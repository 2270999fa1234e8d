namespace Valratra.Meldavo.SharedModel.Models.Social
{
    public class SocialUser
    {
        public string InetUserId { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Url of user profile image
        /// </summary>
        public string Photo { get; set; }
    }
}
