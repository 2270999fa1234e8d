/*
 * Carries one contact found by a search. It holds identity and fiscal numbers, the principal
 * email, phone, split address fields, birth and identity expiry dates, and a nullable RGPD consent
 * flag where null is distinct from false.
 */
using System;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker
{
    public class ProspectMortgageBrokersContactSearchResult
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string FiscalIdNumber { get; set; }
        public string EmailPrincipal { get; set; }
        public DateTime? BirthDate { get; set; }
        public string Telephone { get; set; }
        public string StreetName { get; set; }
        public string City { get; set; }
        public string BuildingNumber { get; set; }
        public string FloorNumber { get; set; }
        public string PostalCode { get; set; }
        public bool? HasConsentRgpd { get; set; }
        public string IdentityNumber { get; set; }
        public DateTime? IdentityExpirationDate { get; set; }
    }

}
