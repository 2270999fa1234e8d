/*
 * University role options, numbered from zero, so Admin is the default value.
 */
namespace Valratra.Meldavo.SharedModel.Models.University.Roles
{
    public enum RoleOptions
    {
        Admin = 0,
        Trainer = 1,
        Gestor = 2,
        Coordenador = 3,
    }
}
