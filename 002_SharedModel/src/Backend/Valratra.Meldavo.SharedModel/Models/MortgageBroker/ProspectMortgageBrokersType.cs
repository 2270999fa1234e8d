/*
 * A mortgage broker type that may point to a Parent of the same class.
 */
namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker
{
    public class ProspectMortgageBrokersType
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public ProspectMortgageBrokersType Parent { get; set; }
    }
}
