/*
 * Request holding only the Id whose history is listed.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect
{
    public interface IListProspectMortgageBrokerHistoryRequest
    {
        int Id { get; set; }
    }
}
