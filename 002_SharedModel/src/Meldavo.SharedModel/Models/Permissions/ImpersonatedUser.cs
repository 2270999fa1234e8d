/*
 * Describes an impersonated user as id-and-name pairs for the user, agency, role and team. The
 * numeric ids and IsAgent are nullable, so unknown stays distinct from zero or false.
 */
namespace Valratra.Meldavo.SharedModel.Models.Permissions
{
    public class ImpersonatedUser
    {
        public string UserId { get; set; }
        public string UserName { get; set; }
        public int? MasterId { get; set; }
        public int? AgencyId { get; set; }
        public string AgencyName { get; set; }
        public string RoleId { get; set; }
        public string RoleName { get; set; }
        public int? TeamId { get; set; }
        public string TeamName { get; set; }
        public bool? IsAgent { get; set; }
    }
}
