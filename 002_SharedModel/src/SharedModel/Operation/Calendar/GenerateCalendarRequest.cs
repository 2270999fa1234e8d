/*
 * Request carrying the list of Calendar entries to generate.
 */
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Operations.Calendar
{
    public class GenerateCalendarRequest
    {
        public List<Calendar> Calendars { get; set; }
    }
}
