/*
 * Plain lookup record of an award type: integer id, name and description.
 */
namespace Valratra.Meldavo.SharedModel.Models.AgentAwards
{
    public class AgentAwardTypeModel
    {        
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
