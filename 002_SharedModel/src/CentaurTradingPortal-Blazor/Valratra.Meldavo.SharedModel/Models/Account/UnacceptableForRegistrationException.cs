/*
 * Marker exception with no members; only its type carries meaning.
 */
namespace Valratra.C21PortalWebApp.Shared.Exceptions
{
    public class UnacceptableForRegistrationException : Exception
    {
    }
}
