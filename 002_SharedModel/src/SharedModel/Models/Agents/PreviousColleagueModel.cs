/*
 * Flat record of a colleague: user id, name, description, fiscal id, email and agency name, all
 * strings.
 */
namespace Valratra.Meldavo.SharedModel.Models.Agents
{
    public class PreviousColleagueModel
    {
        public string InetUserId { get; set; }
        public string AgentName { get; set; }
        public string ProfileDescription { get; set; }
        public string FiscalIdNumber { get; set; }
        public string EmailAddress { get; set; }
        public string AgencyName { get; set; }
    }
}
