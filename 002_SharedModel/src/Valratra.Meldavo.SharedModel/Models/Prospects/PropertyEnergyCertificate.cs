/*
 * Holds the details of one property energy certificate as settable properties. Every field is
 * nullable, so a value that was never set stays null instead of taking a default.
 */
using System;
namespace Valratra.Meldavo.SharedModel.Models.Prospects
{
    public class PropertyEnergyCertificate
    {
        public string? Number { get; set; }

        public string? Rating { get; set; }
        public DateTime? InspectionDate { get; set; }

        public DateTime? IssuedDate { get; set; }

        public DateTime? ExpirationDate { get; set; }

        /// <summary>
        /// A nullable bool keeps three states: true, false and not set.
        /// </summary>
        public bool? Validated { get; set; }

        public bool? Exempt { get; set; }

        /// <summary>
        /// URL to Certificate Document
        /// </summary>
        public string? CertificateDocumentUrl { get; set; }
    }
}
