/*
 * Describes a contract as one flat record covering its number, flags, property and mediation
 * class, price and commission, and duration and notice. It also holds the payment split, contact,
 * signees, court district, signature date, file URL and amendments. Each amendment repeats the
 * price, commission and payment fields with its own draft flag, date and URL.
 */
using System;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Models.Contract
{
    public class ContractModel
    {
        public string Number { get; set; }

        /// <summary>
        /// IsDraft is nullable here but a plain bool on ContractAmendment, so a contract can leave
        /// draft state unknown while an amendment cannot.
        /// </summary>
        public bool? IsDraft { get; set; }

        public bool? WebsiteEnable { get; set; }

        public DateTime? Date { get; set; }

        //Property
        public string PropertyLegalClass { get; set; }

        //Mediation
        public string MediationType { get; set; }

        //Tenant
        public string SigneeType { get; set; }
        public bool? BankProperty { get; set; }

        //Contract Price
        public decimal Price { get; set; }

        //Contract Comission
        public decimal ComissionAmmount { get; set; }
        /// <summary>
        /// Price, ComissionAmmount and this rate are stored separately; nothing here derives one
        /// from another, so changing the rate leaves the amount unchanged.
        /// </summary>
        public decimal ComissionRate { get; set; }

        //Duration
        public int Duration { get; set; }
        public int NoticeDays { get; set; }
        public bool AutoRenew { get; set; }

        //Payment
        public string PaymentConditions { get; set; }
        /// <summary>
        /// The two payment rates are stored independently, and nothing here checks how they relate
        /// to each other.
        /// </summary>
        public decimal PaymentRateOnPromissoryContract { get; set; }
        public decimal PaymentRateOnFinalDeed { get; set; }

        //Contact
        public string ContactName { get; set; }
        public string ContactAddress { get; set; }
        public string ContactFiscalNumber { get; set; }
        public string ContactType { get; set; }

        //Contract Signature
        public List<ContractSignee> Signees { get; set; }

        public string JudicialDistrictName { get; set; }

        public DateTime? ContractSignDate { get; set; }

        public string ContractUrl { get; set; }

        public List<ContractAmendment> Amendments { get; set; }
    }

    /// <summary>
    /// All signee fields are nullable. IdentityExpirationDate uses DateOnly, so it carries no time
    /// part, unlike the DateTime fields elsewhere.
    /// </summary>
    public class ContractSignee
    {
        public string? Name { get; set; }
        public string? Address { get; set; }
        public string? IdentityDocumentType { get; set; }
        public string? IdentityDocumentNumber { get; set; }
        public DateOnly? IdentityExpirationDate { get; set; }
        public string? FiscalIdNumber { get; set; }
        public string? MaritalStatus { get; set; }
    }

    /// <summary>
    /// An amendment repeats the price, commission and payment terms under its own names, with its
    /// own draft flag, date and document URL.
    /// </summary>
    public class ContractAmendment
    {
        public bool IsDraft { get; set; }

        public decimal PaymentRateOnPromissoryContract { get; set; }

        public decimal PaymentRateOnFinalDeed { get; set; }

        public string? PaymentConditions { get; set; }

        public DateTime? Date { get; set; }

        public decimal ContractPrice { get; set; }

        public decimal ContractComissionRate { get; set; }

        public decimal ContractComissionAmount { get; set; }

        public string ContractUrl { get; set; }
    }
}
