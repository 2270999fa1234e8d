/*
 * Holds agency identity and location fields plus one string of bank names; all are settable
 * strings with no defaults, so any unset field is null.
 */
namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker
{
    /// <summary>
    /// Data structure used to generate LOPD document
    /// </summary>
    public class ProspectMortgageBrokerLOPDDocumentInformation
    {
        public string AgencyName { get; set; }
        public string AgencyCommercialName { get; set; }
        public string AgencyCity { get; set; }
        public string AgencyAddress { get; set; }
        public string AgencyNIF { get; set; }
        public string BankNames { get; set; }
    }
}
