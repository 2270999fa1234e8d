/*
 * Pairs one listed property with one buyer search by their ids. It adds an optional date and the
 * buyer-side agent's contact and agency details for display.
 */
namespace Valratra.Meldavo.SharedModel.Models.Prospects
{
    public class ProspectMatch
    {
        public int Id { get; set; }
        public int ProspectId { get; set; }
        public int ProspectBuyerId { get; set; }
        public DateTime? Date { get; set; }
        public string BuyerAgentName { get; set; }
        public string BuyerAgentEmail { get; set; }
        public string BuyerAgentPhone { get; set; }
        public string BuyerAgentPhoto { get; set; }
        public string BuyerAgencyName { get; set; }

    }
}
