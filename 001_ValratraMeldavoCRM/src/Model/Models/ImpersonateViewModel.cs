/*
 * Carries the impersonated user's ids and display names for user, role, optional team, agency and
 * master, plus the impersonator's role name. The two attribute classes pair an id with a name, and
 * the agency one adds demo and default contact-visibility flags.
 */
namespace Valratra.Meldavo.CRM.Models.Impersonate;


public class ImpersonateViewModel
{
    public int MasterId { get; set; }

    public int AgencyId { get; set; }

    public string UserId { get; set; }

    public string RoleId { get; set; }

    public int? TeamId { get; set; }

    public string RoleName { get; set; }

    public string TeamName { get; set; }

    public string UserName { get; set; }

    public string AgencyName { get; set; }

    public string ImpersonatorRoleName { get; set; }

    public bool? IsAgent { get; set; }
}

public class UserAttributeMaster
{
    public int Id { get; set; }

    public string Name { get; set; }
}
public class UserAttributeAgency : UserAttributeMaster
{
    public bool Demo { get; set; }

    public bool PublicContactsDefault { get; set; }
}
