/*
 * Holds the string names of two pipelines as compile-time constants.
 */
namespace Valratra.Meldavo.SharedModel.Models.ReferenceData
{
    public class Pipelines
    {
        public const string ProspectBuyerPipeline = "ProspectBuyer";
        public const string ProspectBuyerRentPipeline = "ProspectBuyerRent";
    }
}
