/*
 * Gathers contact details of a visit's seller agent and buyer plus the property reference. The
 * class is declared partial, so members may also be added elsewhere in the assembly.
 */
namespace Valratra.Meldavo.SharedModel.Models.Visits
{
    public partial class VisitParticipants
    {
        public int? ProspectSellerId { get; set; }
        public int? ProspectBuyerId { get; set; }
        public int BusinessTypeId { get; set; }
        public string? ContractNumber { get; set; }
        public string? PropertyPhoto { get; set; }
        public string? SellerAgentName { get; set; }
        public string? SellerAgentEmail { get; set; }
        public string? SellerAgentPhone { get; set; }
        public string? BuyerName { get; set; }
        /// <summary>
        /// BuyerEmail is the only contact string here annotated as non-nullable.
        /// </summary>
        public string BuyerEmail { get; set; }
        public string? BuyerPhone { get; set; }
        public string? BuyerPhoto { get; set; }
    }
}
