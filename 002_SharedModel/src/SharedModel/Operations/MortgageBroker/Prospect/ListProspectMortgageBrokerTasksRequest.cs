/*
 * Request holding only the Id whose tasks are listed.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect
{
    public interface IListProspectMortgageBrokerTasksRequest
    {
        int Id { get; set; }
    }
}
