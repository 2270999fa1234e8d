/*
 * Holds every field of one agency's detail view: identity and contact strings, an AddressBO,
 * language and expertise lists, two UserAgency lists, AgencyAward entries and ListingItem records.
 * All members are plain auto-properties, so each list stays null until the code filling it assigns
 * one.
 */
using Valratra.Meldavo.SharedModel.Models.Address;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Models.Agency
{
    public class AgencyDetailWeb
    {
        public int Id { get; set; }
        public int MasterId { get; set; }
        public string Name { get; set; }
        public string CommercialName { get; set; }
        public string Email { get; set; }
        public string Logo { get; set; }
        public string Phone { get; set; }
        public string WebSiteUrl { get; set; }
        public string Licence { get; set; }
        public string CreditIntermediaryInfo { get; set; }
        public string CoverImage { get; set; }
        public AddressBO Address { get; set; }
        public List<string> Languages { get; set; }
        public string Description { get; set; }
        public List<UserAgency> Staff { get; set; }
        public List<UserAgency> TeamMembers { get; set; }
        public List<string> Expertises { get; set; }
        public List<AgencyAward> Awards { get; set; }
        public string SEOId { get; set; }
        public List<Listing.ListingItem> RecentProspects { get; set; }
        /// <summary>
        /// Nullable bool, so an unset instance reads null rather than false and an unknown flag can
        /// be told from an explicit false.
        /// </summary>
        public bool? IsMemberFavorite { get; set; }
    }
}
