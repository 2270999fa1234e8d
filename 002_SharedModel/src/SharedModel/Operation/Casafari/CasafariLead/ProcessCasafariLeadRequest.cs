/*
 * Declares no members, so an instance carries no data.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Casafari.CasafariLead
{
    public class ProcessCasafariLeadRequest
    {
    }
}
