/*
 * Credentials for bank API authentication, with an optional captcha token.
 */
namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi
{
    public class AuthModelRequest
    {
        public string? Username { get; set; }

        public string? Password { get; set; }

        public string? CaptchaToken { get; set; }

        /// <summary>
        /// Ignores CaptchaToken; whitespace-only values still pass.
        /// </summary>
        public bool IsValid() => !string.IsNullOrEmpty(Username) && !string.IsNullOrEmpty(Password);
    }
}
