/*
 * Bank contact search with a free-text term, an optional bank id and the members inherited from
 * BaseRequest.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Contact;

public class SearchProspectMortgageBrokerBankContactRequest : BaseRequest
{
    public string SearchTerm { get; set; }
    public int? BankId { get; set; }
}
