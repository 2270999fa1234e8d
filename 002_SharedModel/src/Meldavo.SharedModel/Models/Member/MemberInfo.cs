namespace Valratra.Meldavo.SharedModel.Models.Member
{
    // No member of it is used by the library or the CRM.
    public class MemberInfo
    {
    }
}
