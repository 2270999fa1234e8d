/*
 * Records one training done by a user: type id, optional training date and audit stamps.
 */
using System;

namespace Valratra.Meldavo.SharedModel.Models.AgentTrainings
{
    public class AgentTrainingsModel
    {
        
        public int Id { get; set; }
        public string InetUserId { get; set; }
        public int AgentTrainingTypeId { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime? UpdatedDate { get; set; }
        public DateTime? TrainingDate { get; set; }

        /// <summary>
        /// Holds the type object itself; nothing here ties it to AgentTrainingTypeId, so set both
        /// together.
        /// </summary>
        public AgentTrainingTypeModel AgentTrainingType { get; set; }
    }    

    
}
