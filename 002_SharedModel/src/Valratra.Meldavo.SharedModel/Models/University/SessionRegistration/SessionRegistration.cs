/*
 * Declares an internal class with no members, visible only within this assembly.
 */
namespace Valratra.Meldavo.SharedModel.Models.University.SessionRegistration
{
    class SessionRegistration
    {
    }
}
