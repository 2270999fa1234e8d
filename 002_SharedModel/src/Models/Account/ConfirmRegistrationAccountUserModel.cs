/*
 * Holds an email and token pair; neither is validated here, and both default to null.
 */
namespace Valratra.Meldavo.SharedModel.Models.Account
{
    public class ConfirmRegistrationAccountUserModel
    {
        public string Email { get; set; }
        public string Token { get; set; } 
    }
}
