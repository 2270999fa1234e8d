/*
 * Row for an agent list: identity, contact and photo strings, agency name, id and AddressBO,
 * languages, two nullable flags and an integer count.
 */
using Valratra.Meldavo.SharedModel.Models.Address;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Models.Agents
{
    public class AgentListItem
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string ShortName { get; set; }
        public string Phone { get; set; }
        public string Photo { get; set; }
        public string MySite { get; set; }
        public string Email { get; set; }
        public string SEOId { get; set; }
        public AddressBO AgencyAddress { get; set; }
        public List<string> Languages { get; set; }
        public string AgencyName { get; set; }
        /// <summary>
        /// AgencyId is an integer while the agent Id above is a string.
        /// </summary>
        public int AgencyId { get; set; }
        public bool? IsMemberPreferred { get; set; }
        public bool? RequiredTraining { get; set; }
        /// <summary>
        /// Non-nullable int, so an unset row reads 0.
        /// </summary>
        public int TotalContratosExclusivosAtivos { get; set; }
    }
}
