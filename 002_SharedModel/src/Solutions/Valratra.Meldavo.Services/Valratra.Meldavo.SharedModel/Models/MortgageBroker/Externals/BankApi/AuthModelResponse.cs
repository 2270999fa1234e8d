/*
 * Result of a bank API authentication attempt: a success flag, a numeric code and optional error
 * text.
 */
namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi
{
    public class AuthModelResponse
    {
        public bool Authenticated { get; set; }

        public int AuthCode { get; set; }

        public string? ErrorMessage { get; set; }
    }
}
