/*
 * Data for an RGPD email about one contact: name, email address, fiscal and identity numbers, an
 * optional identity expiry date, and the address held in MailToChangeRGPD.
 */
using Valratra.Meldavo.SharedModel.Models.ReferenceData;
using System;

namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Contact;

public class SendRgpdEmailProspectMortgageBrokerRequest : ISendRgpdEmailProspectMortgageBrokerRequest
{
    public string ContactName { get; set; }
    public string ContactEmail { get; set; }
    public string FiscalIdNumber { get; set; }
    public string IdentityNumber { get; set; }
    public DateTime? IdentityExpirationDate { get; set; }
    public string MailToChangeRGPD { get; set; }
}
