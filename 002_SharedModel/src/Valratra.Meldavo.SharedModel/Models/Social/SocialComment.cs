/*
 * Carries one social comment with its text, date, moderation flag and the author's user data
 * nested in Author.
 */
namespace Valratra.Meldavo.SharedModel.Models.Social
{
    public class SocialComment
    {
        public int CommentId { get; set; }

        public string InetUserId { get; set; }

        public DateTime Date { get; set; }

        public string Comment { get; set; }

        public bool Moderated { get; set; }

        public SocialUser Author { get; set; }
    }
}
