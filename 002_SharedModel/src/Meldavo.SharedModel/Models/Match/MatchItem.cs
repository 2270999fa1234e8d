using System;

namespace Valratra.Meldavo.SharedModel.Models.Match
{
    /// <summary>
    /// One match between a seller's listing and a buyer: date, both agents' names and agencies,
    /// prospect reference and prospect buyer id.
    /// </summary>
    public class MatchItem
    {
        /// <summary>
        /// Not nullable, so an unset date reads as DateTime.MinValue.
        /// </summary>
        public DateTime MatchDate { get; set; }
        public string SellerAgentName { get; set; }
        public string SellerAgent { get; set; }
        public string SellerAgentAgency { get; set; }
        public string ProspectReference { get; set; }
        public string BuyerAgentName { get; set; }
        public string BuyerAgentAgency { get; set; }
        public string BuyerAgent { get; set; }
        public int ProspectBuyer { get; set; }
    }
}
