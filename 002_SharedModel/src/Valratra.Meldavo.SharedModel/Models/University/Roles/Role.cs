/*
 * Pairs an integer role id with its name.
 */
namespace Valratra.Meldavo.SharedModel.Models.University.Roles
{
    public class Role
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
