/*
 * Holds a condensed card for one listed property. It repeats a subset of ProspectDetail's fields
 * and adds contact, contract, payment, activity counts and media links, reusing ProspectAddress
 * and ProspectPhoto.
 */
namespace Valratra.Meldavo.SharedModel.Models.Prospects
{
    public class ProspectDetailResume
    {
        public int ProspectId { get; set; }

        public string ProspectStatus { get; set; }
        public string ProspectStatusId { get; set; }
        public int? ProspectStatusOrder { get; set; }

        public string BusinessTypeName { get; set; }
        public string PropertyTypeId { get; set; }
        public string PropertyTypeDesc { get; set; }
        
        public string AgentName { get; set; }
        public string AgentPhoto { get; set; }

        /// <summary>
        /// ContactId is the only non-nullable int besides ProspectId, so an unset contact reads 0.
        /// </summary>
        public int ContactId { get; set; }        
        public string ContactName { get; set; }        
        public string ContactEmail { get; set; }        
        public string ContactPhone { get; set; }        
        public string ContactPhoto { get; set; }

        public ProspectAddress Address { get; set; }

        public List<ProspectPhoto> Photos { get; set; }
        public decimal? PropertyGrossArea { get; set; }
        public decimal? PropertyNetArea { get; set; }
        public int? PropertyTotalBedrooms { get; set; }
        public int? PropertyTotalWc { get; set; }
        public int? PropertyTotalRooms { get; set; }
        public string Classification { get; set; }
        /// <summary>
        /// Price and ContractPrice are separate nullable decimals, so a card can show a listed
        /// price that differs from the contract price.
        /// </summary>
        public decimal? Price { get; set; }
        public decimal? ContractPrice { get; set; }
        public string ContractNumber { get; set; }
        public DateTime? ContractDate { get; set; }
        public DateTime? NotaryDate { get; set; }
        /// <summary>
        /// ContractTypeExclusive is the one non-nullable flag here, so an unknown value reads as
        /// false.
        /// </summary>
        public bool ContractTypeExclusive { get; set; }
        public decimal? CommissionRate { get; set; }
        public decimal? CommissionAmount { get; set; }

        //payment
        public string PaymentConditions { get; set; }
        /// <summary>
        /// The two payment rates are stored independently. Nothing here checks how they relate to
        /// each other or to PaymentConditions.
        /// </summary>
        public decimal? PaymentRateOnPromissoryContract { get; set; }
        public decimal? PaymentRateOnFinalDeed { get; set; }

        //statistics
        public int? TotalParkingSpaces { get; set; }
        /// <summary>
        /// The counts are nullable, so null (not loaded) can be told apart from 0 (none).
        /// </summary>
        public int? TotalCrossing { get; set; }
        public int? TotalVisits { get; set; }
        public int? TotalProposals { get; set; }

        //marketing
        public string YoutubeUrl { get; set; }
        public string VirtualTourUrl { get; set; }
    }
}
