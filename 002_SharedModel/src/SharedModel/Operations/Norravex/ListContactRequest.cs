/*
 * Contact list query that adds name, email and telephone filters to BaseRequest.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Norravex;

public class ListContactRequest : BaseRequest
{
    public string ContactName { get; set; }
    public string Email { get; set; }
    public string Telephone { get; set; }
}
