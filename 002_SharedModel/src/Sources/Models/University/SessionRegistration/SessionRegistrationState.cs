/*
 * Registration states where negative values mark expiry and positive ones mark progress.
 */
namespace Valratra.Meldavo.SharedModel.Models.University.SessionRegistration
{
    public enum SessionRegistrationState
    {
        PaymentExpired = -30,
        Expired = -20,
        WaitingPayment = 10,
        Registered = 20,
        Complete = 40
    }
}
