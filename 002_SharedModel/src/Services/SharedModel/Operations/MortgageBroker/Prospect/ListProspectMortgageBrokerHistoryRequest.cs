/*
 * Id of the record whose history is listed.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect
{
    public class ListProspectMortgageBrokerHistoryRequest : IListProspectMortgageBrokerHistoryRequest
    {
        public int Id { get; set; }
    }
}
