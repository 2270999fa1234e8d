/*
 * Plain lookup record of a training type: integer id, name and description.
 */
namespace Valratra.Meldavo.SharedModel.Models.AgentTrainings
{
    public class AgentTrainingTypeModel
    {        
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
