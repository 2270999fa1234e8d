/*
 * Holds one title text for each of six languages as plain settable strings.
 */
namespace Valratra.Meldavo.CRM.Pages.Mls
{
    public class Titles
    {
        /// <summary>
        /// Any language left unset stays null.
        /// </summary>
        public string Title_PT { get; set; }

        public string Title_ES { get; set; }
        public string Title_EN { get; set; }
        public string Title_FR { get; set; }

        public string Title_RU { get; set; }
        public string Title_CN { get; set; }
    }
}
