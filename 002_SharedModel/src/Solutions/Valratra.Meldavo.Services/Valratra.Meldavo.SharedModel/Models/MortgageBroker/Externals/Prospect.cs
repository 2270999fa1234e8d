/*
 * Flat record for a prospect and its listing. It holds nullable references to agency, address,
 * property, placard, business type, contact, user, status and master records, along with audit
 * fields, sale qualification and many website and open-house display fields. Localized text uses
 * one property per language suffix rather than a collection, so adding a language means adding
 * properties. Apart from Id and the three Website...Enable flags, every property is nullable, and
 * null means not supplied.
 */
using System;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals
{    public class Prospect
    {
        public int Id { get; set; }
        public int? AgencyId { get; set; }
        public int? IslandAddressId { get; set; }
        public int? PropertyId { get; set; }
        public int? PlacardId { get; set; }
        public int? BusinessTypeId { get; set; }
        public int? ContactId { get; set; }
        /// <summary>
        /// A string, unlike the numeric ids above; INetUser.Id is also a string.
        /// </summary>
        public string? InetUserId { get; set; }

        /// <summary>
        /// User's Name that create the record
        /// </summary>
        public string? CreatedBy { get; set; }
        /// <summary>
        /// Date that record was created
        /// </summary>
        public DateTime? CreatedDate { get; set; }
        /// <summary>
        /// User's Name that update the record
        /// </summary>
        public string? UpdatedBy { get; set; }
        /// <summary>
        /// Date that record was updated
        /// </summary>
        public DateTime? UpdatedDate { get; set; }
        /// <summary>
        /// ProspectStatusDate further down is a separate property, and setting this id does not
        /// update it.
        /// </summary>
        public int? ProspectStatusId { get; set; }

        #region PI
        /// <summary>
        /// Is there urgency to sell? Yes/No
        /// </summary>
        public bool? UrgencyToSell { get; set; }
        /// <summary>
        /// Is there decision to selll? Yes/No
        /// </summary>
        public bool? DecisionToSell { get; set; }
        /// <summary>
        /// Prospect only - The prospect wants it for. €
        /// </summary>
        public decimal? SellingPrice { get; set; }
        /// <summary>
        /// Qualification of Contact: Hot, Warm, Cold
        /// </summary>
        public string? Classification { get; set; }
        #endregion
        public DateTime? ProspectStatusDate { get; set; }
        public int? Inet2 { get; set; }
        public int? MasterId { get; set; }
        /// <summary>
        /// Nullable, unlike the Website...Enable flags further down, so it can be unset as well as
        /// true or false.
        /// </summary>
        public bool? WebsiteC21enable { get; set; }
        /// <summary>
        /// English text of a set that continues with Pt, Es, Fr, Ru, Cn and Ca further down.
        /// </summary>
        public string? WebsiteC21descriptionEn { get; set; }
        public string? VideoUrl { get; set; }
        public string? ShowcaseDescription1 { get; set; }
        public string? ShowcaseDescription2 { get; set; }
        public string? ShowcaseDescription3 { get; set; }
        public string? SurpressedDescription { get; set; }
        public bool? FullyFinanced { get; set; }
        public string? SurpressedEmail { get; set; }
        public string? SurpressedTelephone { get; set; }
        public bool? HiddenPrice { get; set; }
        public DateTime? OpenHouseDateStart { get; set; }
        public DateTime? OpenHouseDateEnd { get; set; }
        public bool? RemoveWaterMark { get; set; }
        /// <summary>
        /// Titles and open-house descriptions each come in Pt, Es, En, Fr, Ru and Cn here, with the
        /// Ca variants added after the open-house group.
        /// </summary>
        public string? TitlePt { get; set; }
        public string? TitleEs { get; set; }
        public string? TitleEn { get; set; }
        public string? TitleFr { get; set; }
        public string? TitleRu { get; set; }
        public string? TitleCn { get; set; }
        public string? OpenHouseDescriptionPt { get; set; }
        public string? OpenHouseDescriptionEs { get; set; }
        public string? OpenHouseDescriptionEn { get; set; }
        public string? OpenHouseDescriptionFr { get; set; }
        public string? OpenHouseDescriptionRu { get; set; }
        public string? OpenHouseDescriptionCn { get; set; }
        public string? TitleCa { get; set; }
        public string? OpenHouseDescriptionCa { get; set; }
        public string? WebsiteC21descriptionPt { get; set; }
        public string? WebsiteC21descriptionEs { get; set; }
        public string? WebsiteC21descriptionFr { get; set; }
        public string? WebsiteC21descriptionRu { get; set; }
        public string? WebsiteC21descriptionCn { get; set; }
        public string? WebsiteC21descriptionCa { get; set; }
        /// <summary>
        /// External identifier stored as a string, separate from the numeric Id.
        /// </summary>
        public string? IdExternal { get; set; }
        public int? RentalPeriodId { get; set; }
        public string? ObsPrivate { get; set; }
        public string? ObsPublic { get; set; }
        public bool? ExceptionVisibilityRule { get; set; }
        /// <summary>
        /// VirtualRealityTypeId and VirtualRealityCode are independent nullable values, so either
        /// can be set without the other.
        /// </summary>
        public int? VirtualRealityTypeId { get; set; }
        public string? VirtualRealityCode { get; set; }
        /// <summary>
        /// Decimal keeps money amounts such as SellingPrice exact in base ten, unlike floating
        /// point.
        /// </summary>
        public decimal? AdministrativeCosts { get; set; }
        /// <summary>
        /// Plain bools, so an object built without setting them reads false rather than unset.
        /// </summary>
        public bool WebsiteRentsEnable { get; set; }
        public bool WebsiteSecondHomesEnable { get; set; }
        public bool WebsiteFineHomesEnable { get; set; }

        public bool? Udaprocessed { get; set; }
        public bool? Mlsenable { get; set; }
        public bool? ShareExactGeographicCoordinates { get; set; }
        public bool? IsVirtualOpenHouse { get; set; }
        public string? VirtualOpenHouseUrl { get; set; }
    }
}
