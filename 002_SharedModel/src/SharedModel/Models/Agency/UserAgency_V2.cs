/*
 * Holds a user's role and team, with two read-only values derived from them.
 */
using System;

namespace Valratra.Meldavo.SharedModel.Models.Agency
{
    public class UserAgency_V2
    {
        public string UserId { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// Concatenates name and role: UserName "X" and RoleName "Agent" give "X (Agent)", and a
        /// null part becomes empty text.
        /// </summary>
        public string UserNameWithRole { get { return UserName + " (" + RoleName+ ")"; } }
        public string RoleId { get; set; }
        public string RoleName { get; set; }
        public int? TeamId { get; set; }
        public string TeamName { get; set; }

        /// <summary>
        /// True only when RoleName equals "Agent" ignoring case, so "AGENT" gives true while null,
        /// empty or "Agents" give false.
        /// </summary>
        public bool IsAgent { 
            get { 
                return !string.IsNullOrEmpty(RoleName) && "Agent".Equals(RoleName, System.StringComparison.InvariantCultureIgnoreCase); 
            } 
        } 
    }
}
