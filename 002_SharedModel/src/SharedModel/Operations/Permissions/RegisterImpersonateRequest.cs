/*
 * Carries only the id of the user to impersonate.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Permissions
{
    public class RegisterImpersonateRequest
    {
        public string UserIdToImpersonate { get; set; }
    }
}
