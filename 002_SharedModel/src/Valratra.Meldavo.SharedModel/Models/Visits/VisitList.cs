/*
 * Flattens one visit into a list row. It places buyer and seller agent details side by side, along
 * with prospect and business type references and creation and update dates.
 */
namespace Valratra.Meldavo.SharedModel.Models.Visits
{
    public class VisitList
    {
        public int VisitId { get; set; }
        public DateTime VisitDate { get; set; }
        public DateTime? VisitCreateDate { get; set; }
        public DateTime? VisitUpdateDate { get; set; }
        public string VisitFeedback { get; set; }
        public int? VisitStateTypeId { get; set; }
        public string? VisitStateTypeResourceKey { get; set; }
        /// <summary>
        /// Agent ids are strings while prospect ids are ints, so the two kinds of key must not be
        /// mixed when matching rows.
        /// </summary>
        public string AgentBuyerId { get; set; }
        public string AgentBuyerName { get; set; }
        public string AgentBuyerPhoto { get; set; }
        public string AgencyBuyerName { get; set; }
        public int ProspectBuyerId { get; set; }
        public string AgentSellerId { get; set; }
        public string AgentSellerName { get; set; }
        public string AgentSellerPhoto { get; set; }
        public string AgencySellerName { get; set; }
        public int ProspectId { get; set; }
        public string ContractRef { get; set; }
        public int? BusinessTypeId { get; set; }
        public string BusinessTypeResourceKey { get; set; }
        /// <summary>
        /// IsOwner is a stored flag; nothing here derives it from the agent ids.
        /// </summary>
        public bool IsOwner { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string Comment { get; set; }
        public string Mode { get; set; }
    }
}
