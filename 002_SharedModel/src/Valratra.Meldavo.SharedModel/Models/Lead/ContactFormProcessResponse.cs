/*
 * Reports one contact-form processing run. It holds a start time, an end time, an optional error,
 * a total to process and the outcome of each form, and it derives two counts from those outcomes.
 */
namespace Valratra.Meldavo.SharedModel.Models.Lead
{
    public class ContactFormProcessResponse
    {
        public List<ContactFormProcessed>? ProcessedList { get; set; }

        /// <summary>
        /// UtcNow is taken when the object is constructed, not when processing starts.
        /// </summary>
        public DateTime ProcessDateStart { get; set; } = DateTime.UtcNow;

        public DateTime ProcessDateEnd { get; set; }

        public string? ErrorMessage { get; set; }

        public int TotalToProcess { get; set; }

        /// <summary>
        /// Returns 0 when the list is null. Otherwise it counts every entry, so three entries give
        /// 3.
        /// </summary>
        public int TotalProcessed
        {
            get
            {
                if (ProcessedList == null)
                    return 0;
                return ProcessedList.Count;
            }
        }

        public int TotalProcessedWithError
        {
            get
            {
                if (ProcessedList == null)
                    return 0;
                // Counts only entries with a non-empty ErrorMessage and ignores Success. Three
                // entries with one error text give 1, and an entry with Success false but no
                // message is not counted.
                return ProcessedList.Where(w => !string.IsNullOrEmpty(w.ErrorMessage)).Count();
            }
        }
    }

    public class ContactFormProcessed
    {
        public int ContactFormId { get; set; }

        public bool Success { get; set; }

        public string? NotifiedToEmailAddressCSV { get; set; }

        public string? ErrorMessage { get; set; }
    }
}
