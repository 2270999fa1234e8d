/*
 * Row for an agency list: identity ids, name variants, contact and image strings, an AddressBO,
 * credit intermediary details, a distance, languages and two nullable flags. All members are plain
 * auto-properties with no logic.
 */
using Valratra.Meldavo.SharedModel.Models.Address;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Models.Agency
{
    public class AgencyListItem
    {
        public string SeoId { get; set; }
        public int Id { get; set; }
        public int MasterId { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public string CommercialName { get; set; }
        public string ShortName { get; set; }
        public AddressBO Address { get; set; }
        public string Logo { get; set; }
        public string CoverImage { get; set; }
        public string Description { get; set; }
        public string Phone { get; set; }
        public string WebSiteUrl { get; set; }
        public bool? CreditIntermediary { get; set; }
        public string CreditIntermediaryInfo { get; set; }
        public string CreditIntermediaryMailbox { get; set; }
        public string CreditIntermediaryNumber { get; set; }
        /// <summary>
        /// Non-nullable double, so an item whose distance was never set reads 0 and cannot be told
        /// apart from one at distance 0.
        /// </summary>
        public double Distance { get; set; }
        public List<string> Languages { get; set; }
        public bool? IsMemberFavorite { get; set; }
        public bool? Demo { get; set; }
    }
}
