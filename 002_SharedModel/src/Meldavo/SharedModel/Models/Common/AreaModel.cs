/*
 * Bundles net, gross and plot area; each is nullable, so null means absent rather than zero.
 */
namespace Valratra.Meldavo.SharedModel.Models.Common
{
    public class AreaModel
    {
        public decimal? NetArea { get; set; }

        public decimal? GrossArea { get; set; }

        public decimal? PlotArea { get; set; }
    }
}
