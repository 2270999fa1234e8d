/*
 * Task record whose status flags are computed from its dates against the local date. Only tasks
 * without a CompletedDate are classified.
 */
using System;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals
{
    /// <summary>
    /// Tarefa / Task
    /// </summary>
    public class INetTask
    {
        public INetTask()
        {
        }

        public int Id { get; set; }
        /// <summary>
        /// Descrição da Tarefa / Task description
        /// </summary>
        public string? Task { get; set; }
        /// <summary>
        /// Notas / Notes
        /// </summary>
        public string? Note { get; set; }
        public DateTime? EstimatedStartDate { get; set; }
        public DateTime? EstimatedEndDate { get; set; }
        public DateTime? CompletedDate { get; set; }

        /// <summary>
        /// Falls back to the start estimate, so it is null only when both estimates are null.
        /// </summary>
        public DateTime? EstimatedEndDateCalcated => EstimatedEndDate ?? EstimatedStartDate;

        public bool IsOpened => CompletedDate == null;
        /// <summary>
        /// Compares dates only. With no estimate, the lifted comparison gives false for all three
        /// flags. An end one day before today makes IsOverdue true.
        /// </summary>
        public bool IsOverdue => IsOpened ? DateTime.Today > EstimatedEndDateCalcated?.Date : false;
        public bool IsToday => IsOpened ? DateTime.Today == EstimatedEndDateCalcated?.Date : false;
        public bool IsFuture => IsOpened ? DateTime.Today < EstimatedEndDateCalcated?.Date : false;


        public virtual INetTaskType? InetTaskType { get; set; }
    }
}
