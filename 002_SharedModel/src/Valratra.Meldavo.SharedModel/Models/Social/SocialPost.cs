namespace Valratra.Meldavo.SharedModel.Models.Social
{
    public class SocialPost
    {
        public int Id { get; set; }

        /// <summary>
        /// Rede social Id
        /// </summary>
        public int MasterId { get; set; }

        /// <summary>
        /// Rede social pode ser para determinadas agencias, apos configuracao econtar agencia
        /// </summary>
        public int? AgencyId { get; set; }

        public string InetUserId { get; set; }

        public string Text { get; set; }

        public DateTime PublishDate { get; set; }

        /// <summary>
        /// Url of post video file
        /// </summary>
        public string? VideoUrl { get; set; }

        /// <summary>
        /// If the post allows like, determinado parametrizacao no ADMIN
        /// </summary>
        public bool LikesEnabled { get; set; }

        /// <summary>
        /// If the post allows comments, determinado parametrizacao no ADMIN
        /// </summary>
        public bool CommentsEnabled { get; set; }

        public int NumberLikes { get; set; }

        public int NumberComments { get; set; }

        /// <summary>
        /// Flag feed destaque
        /// </summary>
        public bool Starred { get; set; }

        /// <summary>
        /// Flag feed que ira publicar na data definida
        /// </summary>
        public bool Published { get; set; }

        /// <summary>
        /// If true, hide the post from users. It can still be seen at backoffice administration
        /// </summary>
        public bool Disabled { get; set; }

        public bool Liked { get; set; }

        public List<SocialImage> Images { get; set; }

        public SocialUser Author { get; set; }

        public virtual ICollection<string> Roles { get; set; }
    }
}
