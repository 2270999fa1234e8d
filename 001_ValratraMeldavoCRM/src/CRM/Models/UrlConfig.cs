/*
 * Holds base addresses for the CRM frontends and the Portugal and Spain intranets. The constructor
 * gives each one a default, and every property stays settable so that configuration can replace
 * it.
 */
namespace Valratra.Meldavo.CRM.Models;


public class UrlConfig
{

    public UrlConfig()
    {
        FrontendV2 = "https://frontend-v2.example/";
        FrontendVue = "https://crm.frontend.example/#/";
        FrontendBlazor = "https://frontend.example/";
        IntranetPortugal = "http://intranet-pt.example/pt/";
        IntranetSpain = "http://intranet-es.example/";
    }

    public string FrontendV2 { get; set; }
    public string FrontendVue { get; set; }
    public string FrontendBlazor { get; set; }

    public string IntranetPortugal { get; set; }
    public string IntranetSpain { get; set; }

}
