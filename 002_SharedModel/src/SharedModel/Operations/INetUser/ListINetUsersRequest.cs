/*
 * Asks for the users of one agency, chosen by AgencyId.
 */
namespace Valratra.Meldavo.SharedModel.Operations.INetUser
{
    public class ListINetUsersRequest
    {
        public int AgencyId { get; set; }
    }
}
