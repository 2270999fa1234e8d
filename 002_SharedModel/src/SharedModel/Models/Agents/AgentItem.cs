/*
 * Agent record carrying the user id, photo, fiscal and contact strings, master, recruiter and
 * integrator ids, role name, seven per-language description strings and two mortgage broker flags.
 */
namespace Valratra.Meldavo.SharedModel.Models.Agents
{
    public class AgentItem
    {        
        public string InetUserId { get; set; }
        public string PhotoUrl { get; set; }
        public string FiscalIdNumber { get; set; }
        /// <summary>
        /// Gender and AddressId are nullable numbers, so null means unset rather than 0.
        /// </summary>
        public int? Gender { get; set; }
        public long? AddressId { get; set; }
        public string EmailAddress { get; set; }
        public string ProfileDescription { get; set; }
        public int? Inet2 { get; set; }
        /// <summary>
        /// MasterId is non-nullable, so unlike the other ids an unset item reads 0.
        /// </summary>
        public int MasterId { get; set; }
        public string RecruiterId { get; set; }
        public string IntegratorId { get; set; }
        public string ShortName { get; set; }
        public string RoleName { get; set; }
        public string Seoid { get; set; }        
        public string ProfileDescriptionPt { get; set; }
        public string ProfileDescriptionEs { get; set; }
        public string ProfileDescriptionEn { get; set; }
        public string ProfileDescriptionFr { get; set; }
        public string ProfileDescriptionRu { get; set; }
        public string ProfileDescriptionCn { get; set; }
        public string ProfileDescriptionCa { get; set; }
        public bool? MortgageBrokerEnabled { get; set; }
        public bool? MortgageBrokerAllProspectAccess { get; set; }
    }
}
