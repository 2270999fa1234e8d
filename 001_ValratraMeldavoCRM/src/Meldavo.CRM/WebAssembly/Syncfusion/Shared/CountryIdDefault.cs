/*
 * Two default country IDs, stored as strings rather than integers.
 */
namespace Valratra.Meldavo.CRM.Shared
{
    public static class CountryIdDefault
    {
        public const string Master1 = "174";
        public const string Master2 = "199";
    }
}
