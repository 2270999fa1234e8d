/*
 * Master record with a numeric id, a name and an optional commercial name; Agency and Prospect
 * refer to it by MasterId.
 */
namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals
{
    public class Master
    {
        public int Id { get; set; }
        public string? Name { get; set; }
        public string? CommercialName { get; set; }
    }
}
