/*
 * Links a tax type description and code to an array of nullable bank ids.
 */
namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker
{
    public class ProspectMortgageBrokersTaxType
    {
        public int Id { get; set; }
        public string Description { get; set; }
        public int? TaxType { get; set; }
        public int?[] Banks { get; set; }
    }
}
