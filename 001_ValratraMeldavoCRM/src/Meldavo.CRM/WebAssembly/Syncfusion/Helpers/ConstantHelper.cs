/*
 * Shared base addresses of two frontends, kept as compile-time string constants.
 */
namespace Valratra.Meldavo.CRM.Helpers
{
    public static class ConstantHelper
    {
        public const string FrontendVueUrl = "https://crm.frontend.example/#";
        public const string FrontendMvcUrl = "https://portal.frontend.example";
    }
}
