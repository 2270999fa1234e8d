/*
 * Holds one string setting per front-end target, three front-end variants and two country
 * intranets, each set on its own and null until assigned.
 */
namespace Valratra.Meldavo.SharedModel.Models.Permissions
{
    public class FrontendConfig
    {
        public string FrontendV2 { get; set; }
        public string FrontendVue { get; set; }
        public string FrontendBlazor { get; set; }
        public string IntranetPortugal { get; set; }
        public string IntranetSpain { get; set; }
    }
}
