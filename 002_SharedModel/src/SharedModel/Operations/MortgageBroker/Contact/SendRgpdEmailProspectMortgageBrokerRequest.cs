/*
 * Contract carrying a contact's name, email, fiscal and identity numbers, an optional identity
 * expiry date and MailToChangeRGPD text.
 */
using System;
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Contact
{
    public interface ISendRgpdEmailProspectMortgageBrokerRequest
    {
        string ContactName { get; set; }
        string ContactEmail { get; set; }
        string FiscalIdNumber { get; set; }
        string IdentityNumber { get; set; }
        DateTime? IdentityExpirationDate { get; set; }
        string MailToChangeRGPD { get; set; }
    }
}
