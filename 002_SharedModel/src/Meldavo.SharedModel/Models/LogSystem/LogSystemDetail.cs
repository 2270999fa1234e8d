/*
 * Detail for one logged system job: name, description, last run, frequency, outcome and error
 * text.
 */
namespace Valratra.Meldavo.SharedModel.Models.LogSystem
{
    public class LogSystemDetail
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public System.DateTime? LastRun { get; set; }
        public string Frequency { get; set; }
        /// <summary>
        /// Success is nullable: true, false, or null when no outcome is stored.
        /// </summary>
        public bool? Success { get; set; }
        public string Error { get; set; }
        public string LongSystemType { get; set; }
    }
}
