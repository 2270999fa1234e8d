/*
 * Holds visit details as nullable properties, so any of the five values can be left unset by a
 * caller.
 */
using System;

namespace Valratra.Meldavo.SharedModel.Operations.Lead
{
    public class LeadVisitRequest
    {
        public long? MemberId { get; set; }
        public DateTime? VisitDate { get; set; }

        public int? PropertyId { get; set; }
        public int? ProspectId { get; set; }
        public bool? IsVirtualVisit { get; set; }
    }
}
