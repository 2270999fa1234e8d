/*
 * Records one award held by a user: type id, optional year, audit stamps and a nullable Generated
 * flag.
 */
using System;

namespace Valratra.Meldavo.SharedModel.Models.AgentAwards
{
    public class AgentAwardsModel
    {
        
        public int Id { get; set; }
        public string InetUserId { get; set; }
        public int AgentAwardTypeId { get; set; }
        public int? AwardYear { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime? UpdatedDate { get; set; }
        public bool? Generated { get; set; }

        /// <summary>
        /// Holds the type object itself; nothing here ties it to AgentAwardTypeId, so set both
        /// together.
        /// </summary>
        public AgentAwardTypeModel AgentAwardType { get; set; }
    }    

    
}
