namespace Valratra.Meldavo.SharedModel.Models.Member
{
    /// <summary>
    /// A saved search: master id, domain, query string and title under a long id.
    /// </summary>
    public class SearchListingFavoriteListModel
    {
        public long Id { get; set; }
        public int MasterId { get; set; }
        public string UrlDomain { get; set; }
        /// <summary>
        /// Domain and query string are kept apart, as separate strings.
        /// </summary>
        public string QueryString { get; set; }
        public string Title { get; set; }
    }
}
