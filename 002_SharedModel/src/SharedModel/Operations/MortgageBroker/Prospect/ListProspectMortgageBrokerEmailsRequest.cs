/*
 * Request holding only the ProspectMortgageBrokerId whose emails are listed.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect
{
    public interface IListProspectMortgageBrokerEmailsRequest
    {
        int ProspectMortgageBrokerId { get; set; }
    }
}
