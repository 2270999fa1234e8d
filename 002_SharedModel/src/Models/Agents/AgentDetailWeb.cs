/*
 * Holds the fields of one agent's detail view, plus the AgentTestimony record used by its
 * Testimonies list. The agent Id is a string while AgencyId and MasterId are integers. Trainings
 * and awards are plain string lists rather than typed records, and every list stays null until
 * assigned.
 */
using Valratra.Meldavo.SharedModel.Models.Address;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Models.Agents
{
    public class AgentDetailWeb
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string ShortName { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Photo { get; set; }
        public string MySite { get; set; }
        public int MasterId { get; set; }
        public string AgencyName { get; set; }
        public string SEOId { get; set; }
        public List<string> Languages { get; set; }
        public AddressBO AgencyAddress { get; set; }
        public int AgencyId { get; set; }
        public string Description { get; set; }
        public string AgencyCommercialName { get; set; }
        public string AgencyLicence { get; set; }
        public List<string> Trainings { get; set; }
        public List<AgentTestimony> Testimonies { get; set; }
        public List<Listing.ListingItem> RecentProspects { get; set; }
        public List<string> Awards { get; set; }
        public bool? IsMemberPreferred { get; set; }
        public bool? RequiredTraining { get; set; }

        public string Role { get; set; }
        public bool? IsAgencyOwner { get; set; }
    }
    /// <summary>
    /// One customer testimony; Date is a non-nullable DateTime, so an unset entry reads
    /// DateTime.MinValue.
    /// </summary>
    public class AgentTestimony
    {
        public string CustomerName { get; set; }
        public System.DateTime Date { get; set; }
        public string Testimony { get; set; }
    }

   
}
