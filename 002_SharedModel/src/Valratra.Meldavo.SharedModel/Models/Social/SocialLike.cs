namespace Valratra.Meldavo.SharedModel.Models.Social
{
    public class SocialLike
    {
        public int Id { get; set; }

        /// <summary>
        /// Can be feed or comment id
        /// </summary>
        public int FeedId { get; set; }

        public SocialUser Author { get; set; }

        public DateTime Date { get; set; }
    }
}
