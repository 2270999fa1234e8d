/*
 * Contact search for prospect buyers by free text, with optional contact type and bank filters.
 */
namespace Valratra.Meldavo.SharedModel.Operations.ProspectBuyer;

public class SearchProspectBuyerContactRequest : BaseRequest
{
    public string SearchTerm { get; set; }
    public int? ContactTypeId { get; set; }
    public int? BankId { get; set; }
}
