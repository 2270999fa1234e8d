/*
 * Lookup record for task types: a name, a description, a resource key, a sort order and CSS class
 * names for display.
 */
namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals
{
    public class INetTaskType
    {
        public INetTaskType()
        {
        }

        public int Id { get; set; }

        public string? Name { get; set; }

        /// <summary>
        /// razão de a tarefa ser criada 
        /// </summary>
        public string? Description { get; set; }
        public string? ResourceKeyName { get; set; }
        public int? Order { get; set; }
        public string? CssClass { get; set; }
        public string? IconCssClass { get; set; }

    }
}
