/*
 * Contact search extending BaseRequest with an optional contact id, a free-text term, an optional
 * contact type id and an optional bank id.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Contact;

public class SearchProspectMortgageBrokerContactRequest : BaseRequest
{
    public int? ContactId { get; set; }
    public string SearchTerm { get; set; }
    public int? ContactTypeId { get; set; }
    public int? BankId { get; set; }

}
