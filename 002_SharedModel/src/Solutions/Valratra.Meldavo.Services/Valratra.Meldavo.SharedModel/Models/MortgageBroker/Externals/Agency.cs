/*
 * Holds an agency's numeric id, its name, an optional commercial name and an optional MasterId.
 */
namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals
{
    public class Agency
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string? CommercialName { get; set; }
        public int? MasterId { get; set; }
    }
}
