/*
 * Compact status row for a logged process; every value type here is nullable.
 */
namespace Valratra.Meldavo.SharedModel.Models.LogSystem
{
    public class LogSystemResponse
    {
        public int? ProcessId { get; set; }

        public string SystemName { get; set; }

        public string Frequency { get; set; }

        public System.DateTime? LastRun { get; set; }

        /// <summary>
        /// Status is an int, not the bool used by LogSystemDetail.Success.
        /// </summary>
        public int? Status { get; set; }
    }
}
