/*
 * One placeholder entry for a template, holding its original text, variable, default and entered
 * text, and an Internal flag.
 */
namespace Valratra.Meldavo.SharedModel.Models.Marketing
{
    public class TemplateItemVarible
    {
        public string Original { get; set; }
        public string Variable { get; set; }
        public string DefaultText { get; set; }
        public string InputText { get; set; }
        public bool Internal { get; set; }
    }
}
