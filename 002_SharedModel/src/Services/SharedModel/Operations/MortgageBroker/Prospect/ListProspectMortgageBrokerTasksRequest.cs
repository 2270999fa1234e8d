/*
 * Id of the record whose tasks are listed.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect
{
    public class ListProspectMortgageBrokerTasksRequest : IListProspectMortgageBrokerTasksRequest
    {
        public int Id { get; set; }
    }
}
