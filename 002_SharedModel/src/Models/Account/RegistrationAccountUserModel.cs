/*
 * Pairs an exception-typed property with a confirmation email address string; nothing here assigns
 * or checks either, so both start null.
 */
using Valratra.C21PortalWebApp.Shared.Exceptions;

namespace Valratra.Meldavo.SharedModel.Models.Account
{
    public class RegistrationAccountUserModel
    {
        public UnacceptableForRegistrationException UnacceptableForRegistration { get; set; }

        public string ConfirmEmailEmailAddress { get; set; }
    }
}
