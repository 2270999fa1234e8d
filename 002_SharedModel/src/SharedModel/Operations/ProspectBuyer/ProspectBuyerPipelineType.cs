/*
 * Tells whether a prospect buyer pipeline is for buying or renting.
 */
namespace Valratra.Meldavo.SharedModel.Operations.ProspectBuyer
{
    public enum ProspectBuyerPipelineType
    {
        Buy,
        Rent
    }
}
