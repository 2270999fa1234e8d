/*
 * Holds the activity counters for one prospect, grouped into visits, proposals, documents and
 * matches. All counts are plain ints, so unset ones read 0. Nothing here ties a total to its
 * breakdown, such as TotalVisits to the pending, approved, canceled and pending-feedback counts.
 */
namespace Valratra.Meldavo.SharedModel.Models.Prospects
{
    public class ProspectSummaryDetail
    {
        public int Id { get; set; }
        public string Status { get; set; }

        public int TotalVisits { get; set; }
        public int PendingVisits { get; set; }
        public int ApprovedVisits { get; set; }
        public int CanceledVisits { get; set; }
        public int PendingFeedbackVisits { get; set; }

        public int TotalProposals { get; set; }
        public int PendingProposals { get; set; }
        public int AcceptedProposals { get; set; }
        public int RefusedProposals { get; set; }

        public int TotalDocuments { get; set; }

        public int TotalMatches { get; set; }
        public int TotalFavoriteMatches { get; set; }
    }
}
