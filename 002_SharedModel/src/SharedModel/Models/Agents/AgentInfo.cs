/*
 * Agent profile summary: name, photo and contact strings, a social network dictionary, seven
 * per-language description strings and two nullable mortgage broker flags.
 */
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Models.Agents
{
    public class AgentInfo
    {
        public string Name { get; set; }
        public string ShortName { get; set; }
        public string Photo { get; set; }
        public string EmailAddress { get; set; }
        public string Telephone { get; set; }
        public string MySite { get; set; }
        /// <summary>
        /// Keys and values are both strings with no fixed key set here; the dictionary is null
        /// until assigned.
        /// </summary>
        public Dictionary<string, string> SocialNetworks { get; set; }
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
