/*
 * Asks for today's activations for one master, with an optional date.
 */
using System;

namespace Valratra.Meldavo.SharedModel.Operations.Listing
{
    public class TodaysActivationsRequest
    {
        
        public int TargetMasterId { get; set; }
        public DateTime? CurrentDate { get; set; }
    }
}
