/*
 * Links a domain to a master, with an optional IsWebSiteC21 flag and an agent URL.
 */
namespace Valratra.Meldavo.SharedModel.Models.Master
{
    public class MasterDomain
    {
        public int Id { get; set; }
        /// <summary>
        /// MasterId and IsWebSiteC21 are nullable, so either can be unset.
        /// </summary>
        public int? MasterId { get; set; }
        public string Domain { get; set; }
        public bool? IsWebSiteC21 { get; set; }
        public string AgentUrl { get; set; }
    }
}
