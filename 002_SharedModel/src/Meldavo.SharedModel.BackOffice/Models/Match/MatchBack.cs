/*
 * Summarises a buyer match against a property: prospect and buyer ids, match count, photo,
 * address, price, commission, reference and business type.
 */
using System;

namespace Valratra.Meldavo.SharedModel.Models.Match
{
	public class MatchBuyer
	{
        public string Title { get; set; }
        public int ProspectId { get; set; }
        public string BuyerName { get; set; }
        public int BuyerId { get; set; }
        public int NumberMatches { get; set; }
        public string Photo { get; set; }
        public string Address { get; set; }
        public int PropertyId { get; set; }
        public decimal? Price { get; set; }
        /// <summary>
        /// Price and Comission are nullable, so either can be absent independently.
        /// </summary>
        public decimal? Comission { get; set; }
        public string Reference { get; set; }

        /// <summary>
        /// MatchedDate is not nullable; left unset it holds DateTime.MinValue.
        /// </summary>
        public DateTime MatchedDate { get; set; }

        public string Description{ get; set; }

        public string BusinessTypeName { get; set; }
    }
}
