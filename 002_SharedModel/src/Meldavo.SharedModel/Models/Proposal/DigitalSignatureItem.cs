/*
 * Records one document sent for digital signature: the signature and document ids, the original
 * file name and subject, the optional prospect and buyer it relates to, a free-text status, and
 * its recipients. EmailRecipient pairs a name with an address, and Recipients stays null until
 * assigned.
 */
using System;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Models.Proposal
{
    public class DigitalSignatureItem
    {
        public int Id { get; set; }
        public string SignatureId { get; set; }
        public string OriginalFileName { get; set; }
        public string Subject { get; set; }
        public int? ProspectId { get; set; }
        public int? ProspectBuyerId { get; set; }
        public DateTime SubmittedDate { get; set; }
        public string Status { get; set; }
        public string DocumentId { get; set; }
        public string CreatedBy { get; set; }

        public List<EmailRecipient> Recipients { get; set; }
    }

    public class EmailRecipient
    {
        public string Name { get; set; }
        public string EmailAddress { get; set; }
    }
}
