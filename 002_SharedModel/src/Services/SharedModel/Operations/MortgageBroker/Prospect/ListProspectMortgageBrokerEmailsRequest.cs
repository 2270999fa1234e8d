/*
 * Required prospect mortgage broker id whose emails are listed.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect
{
    public class ListProspectMortgageBrokerEmailsRequest: IListProspectMortgageBrokerEmailsRequest
    {
        public int ProspectMortgageBrokerId { get; set; }
    }
}
