/*
 * Holds the paths the mortgage-brokers menus navigate to, as constants grouped by menu;
 * GetFromPage is the only member that computes a path.
 */
namespace Valratra.Meldavo.CRM.MortgageBrokers;

/// <summary>Routes of the mortgage-brokers module the menus link to.</summary>
public static class RouteNames
{
    public static class MortgagebrokersMainMenu
    {
        /// <summary>
        /// Home ends with a slash so GetFromPage can append a page name directly: "list" gives
        /// "/mortgagebrokers/list", the same as List, and null or empty gives Home itself.
        /// </summary>
        public const string Home = "/mortgagebrokers/";
        public const string List = "/mortgagebrokers/list";
        public const string Pipeline = "/mortgagebrokers/pipeline";
        public const string Feasibility = "/mortgagebrokers/feasibility";
        public const string Simulator = "/mortgagebrokers/simulator";
        public const string Reports = "/mortgagebrokers/reports";
        public const string Configuration = "/mortgagebrokers/configuration";

        /// <summary>The page a detail page was opened from (e.g. "list", "pipeline"); the home page when none.</summary>
        public static string GetFromPage(string fromPage) =>
            string.IsNullOrEmpty(fromPage) ? Home : Home + fromPage;
    }

    public static class MortgagebrokersConfigurationMenu
    {
        /// <summary>
        /// Bank is the same path as MortgagebrokersMainMenu.Configuration, so both open the same
        /// page.
        /// </summary>
        public const string Bank = "/mortgagebrokers/configuration";
        public const string Agency = "/mortgagebrokers/configuration/agency";
        public const string BankApi = "/mortgagebrokers/configuration/bank/api";
        public const string Commission = "/mortgagebrokers/configuration/commission";
        public const string RequiredDocuments = "/mortgagebrokers/configuration/required/documents";
        public const string Tax = "/mortgagebrokers/configuration/tax";
        public const string Agents = "/mortgagebrokers/configurationagents";
    }
}
