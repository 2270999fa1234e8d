/*
 * Estimated property prices: mean, min and max as ints defaulting to 0, while the per-square-metre
 * figures are strings.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Casafari.CasafariLead
{
    public class EstimatedValues
    {
        public int meanPrice { get; set; }
        public int minPrice { get; set; }
        public int maxPrice { get; set; }
        public string maxPricePsqm { get; set; }
        public string minPricePsqm { get; set; }
        public string averagePricePsqm { get; set; }
    }
}
