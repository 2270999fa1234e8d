/*
 * Request type with no members.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Master
{
    public class ListMastersRequest
    {
    }
}
