namespace Valratra.Meldavo.SharedModel.Models.Tasks
{
    // No member of it is used by the library or the CRM.
    public class TaskType
    {
    }
}
