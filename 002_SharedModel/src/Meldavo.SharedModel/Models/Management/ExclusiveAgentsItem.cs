/*
 * Monthly count of exclusive contracts for a name; no field is nullable.
 */
namespace Valratra.Meldavo.SharedModel.Models.Management
{
    public class ExclusiveAgentsItem
    {
        public int Month { get; set; }
        public string Name { get; set; }
        public int ExclusiveTotalCount { get; set; }
    }
}
