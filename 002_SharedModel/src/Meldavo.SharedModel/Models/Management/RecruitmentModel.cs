/*
 * Monthly recruitment figures: goal, agents added, removed and active, plus per-person job dates.
 * Lists start null.
 */
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Models.Management
{
    public class RecruitmentModel
    {
        /// <summary>
        /// The goal uses decimals while the counts use integers.
        /// </summary>
        public List<MonthlyItemDecimal> AgentsGoal { get; set; }
        public List<MonthlyItemInteger> AgentsInserted { get; set; }
        public List<MonthlyItemInteger> AgentsRemoved { get; set; }
        public List<MonthlyItemInteger> AgentsActive { get; set; }
        public List<AgentJobDatesItem> AgentsInOutDetail { get; set; }
    }
}
