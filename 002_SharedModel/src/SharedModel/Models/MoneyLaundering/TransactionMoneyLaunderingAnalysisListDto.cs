/*
 * Flattens a money-laundering analysis into one row. The row holds asset and proposal data in
 * upper-case columns, the seller and buyer agencies and agents, the submitting agency and the
 * funds answers. It also holds nested lists of seller and buyer persons and companies, whose item
 * types are AnalysisPerson and AnalysisCompany. Most numeric and date columns are non-nullable, so
 * an absent value reads as zero or DateTime.MinValue rather than null, unlike the nullable fields
 * of DetailModel, PropertyModel and PersonModel.
 */
using System;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Models.MoneyLaundering
{
    public class TransactionMoneyLaunderingAnalysisListDto
    {
        public int Id { get; set; }
        public string? Asset_Number { get; set; }
        /// <summary>
        /// ASSET_DATE and ASSET_PRICE are non-nullable, so a missing date or price shows as
        /// DateTime.MinValue or 0.
        /// </summary>
        public DateTime ASSET_DATE { get; set; }
        public decimal ASSET_PRICE { get; set; }
        public string? ASSET_SELLER_CONTRAHENT_TYPE { get; set; }
        public string? ASSET_BUYER_CONTRAHENT_TYPE { get; set; }
        public string? ASSET_LEGAL_CLASSIFICATION { get; set; }
        public string? ASSET_JUDICIAL_DISTRICT_NAME { get; set; }
        public string? ASSET_PROPERTY_TYPE { get; set; }
        public string? ASSET_SUBPROPERTY_TYPE { get; set; }
        public string? ASSET_TRANSACTION_TYPE { get; set; }
        public string? ASSET_STREET_NAME { get; set; }
        public string? ASSET_BUILDING_NUMBER { get; set; }
        public string? ASSET_FLOOR_NUMBER { get; set; }
        public string? ASSET_POSTAL_CODE { get; set; }
        public string? ASSET_LOCALITY { get; set; }
        public string? ASSET_COUNTY { get; set; }
        /// <summary>
        /// Counts and areas default to 0 when not set, so a real 0 cannot be told apart from an
        /// absent value.
        /// </summary>
        public int ASSET_TOTAL_BEDROOMS { get; set; }
        public int ASSET_TOTAL_ROOMS { get; set; }
        public int ASSET_TOTAL_WCS { get; set; }
        public decimal ASSET_NET_AREA { get; set; }
        public decimal ASSET_GROSS_AREA { get; set; }
        public string? ASSET_PROPOSAL_NUMBER { get; set; }
        public decimal ASSET_PROPOSAL_AMOUNT { get; set; }
        /// <summary>
        /// ASSET_PROPOSAL_HAS_FINANCING is a plain bool and reads false when not set.
        /// </summary>
        public bool ASSET_PROPOSAL_HAS_FINANCING { get; set; }
        public decimal ASSET_PROPOSAL_FINANCED_AMOUNT { get; set; }
        public decimal ASSET_PROPOSAL_RESERVE_AMOUNT { get; set; }
        public decimal ASSET_PROPOSAL_AMOUNT_GIVEN_CPCV_CONTRACT { get; set; }
        public decimal ASSET_PROPOSAL_AMOUNT_GIVEN_NOTARY { get; set; }
        public string? ASSET_TRANSACTION_NUMBER { get; set; }
        public string SELLER_AGENCY_NAME { get; set; }
        public string SELLER_AGENCY_COMERCIAL_NAME { get; set; }
        public string SELLER_AMI { get; set; }
        public string SELLER_AGENCY_NIF { get; set; }
        public string SELLER_AGENT_NAME { get; set; }
        public string SELLER_AGENT_NIF { get; set; }
        public string BUYER_AGENCY_NAME { get; set; }
        public string BUYER_AMI { get; set; }
        public string BUYER_AGENCY_NIF { get; set; }
        public string BUYER_AGENT_NAME { get; set; }
        public string BUYER_AGENT_NIF { get; set; }
        public string SubmitedByAgencyName { get; set; }
        public string SubmitedByAgencyNif { get; set; }
        public string SubmitOption { get; set; }
        public string OriginOfFunds { get; set; }
        public string ProvenanceOfFunds { get; set; }
        public string PurchasingPurpose { get; set; }
        public string PaymentOptions { get; set; }
        /// <summary>
        /// None of the four lists has an initializer, so each is null, not empty, until it is
        /// assigned.
        /// </summary>
        public List<AnalysisPerson> SellerPerson { get; set; }
        public List<AnalysisPerson> BuyerPerson { get; set; }
        public List<AnalysisCompany> SellerCompany { get; set; }
        public List<AnalysisCompany> BuyerCompany { get; set; }

    }
    /// <summary>
    /// One entry in SellerPerson or BuyerPerson. Its birth date and document due date are
    /// non-nullable and default to DateTime.MinValue.
    /// </summary>
    public class AnalysisPerson
    {
        public int Id { get; set; }
        public string PERSON_NAME { get; set; }
        public DateTime PERSON_DATE_OF_BIRTH { get; set; }
        public string PERSON_NATIONALITY { get; set; }
        public string PERSON_OTHER_NATIONALITY1 { get; set; }
        public string PERSON_OTHER_NATIONALITY2 { get; set; }
        public string PERSON_OTHER_NATIONALITY3 { get; set; }
        public string PERSON_ID_TYPE { get; set; }
        public string PERSON_ID_NUM { get; set; }
        public DateTime PERSON_ID_DUE_DATE { get; set; }
        public string PERSON_NIF { get; set; }
        public string PERSON_PROFESSION { get; set; }
        public int? PERSON_PROFESSION_ID { get; set; }
        public bool? PERSON_NO_EMPLOYER { get; set; }
        public string PERSON_EMPLOYER { get; set; }

        public string PERSON_ADDRESS { get; set; }

        public string PERSON_ADDRESS_COUNTRY { get; set; }

        public string PERSON_FISCAL_ADDRESS { get; set; }

        public string PERSON_FISCAL_ADDRESS_COUNTRY { get; set; }
        public string PERSON_BIRTH_PLACE { get; set; }
        public int? MaritalLinkId { get; set; }
        /// <summary>
        /// IsPermanentDocument is a separate flag beside PERSON_ID_DUE_DATE, and nothing here ties
        /// the two together, so the due date still holds some value when the flag is true.
        /// </summary>
        public bool IsPermanentDocument { get; set; }
    }

    /// <summary>
    /// One entry in SellerCompany or BuyerCompany, with a name, activity code, location, fiscal id
    /// and Country.
    /// </summary>
    public class AnalysisCompany
    {
        public int Id { get; set; }
        public string COMPANY_NAME { get; set; }
        public string COMPANY_ACTIVITY_CODE { get; set; }
        public string COMPANY_LOCATION { get; set; }
        public string COMPANY_FISCAL_ID_NUMBER { get; set; }
        public string Country { get; set; }
    }
}
