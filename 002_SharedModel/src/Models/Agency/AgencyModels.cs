namespace Valratra.Meldavo.SharedModel.Models.Agency
{
    public class AgencyModel
    {
        public int Id { get; set; }
        public string? Name { get; set; }
        public bool Visible { get; set; }
    }

    // No member of these is used by the library or the CRM.
    public class UserAgency
    {
    }

    public class AgencyTeamMember
    {
    }
}
