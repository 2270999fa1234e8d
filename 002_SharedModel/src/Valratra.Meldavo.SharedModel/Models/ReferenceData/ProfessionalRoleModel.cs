/*
 * Reuses every field of ProfessionalStatusModel unchanged and adds no members of its own.
 */
namespace Valratra.Meldavo.SharedModel.Models.ReferenceData
{
    public class ProfessionalRoleModel : ProfessionalStatusModel
    {
    }
}
