/*
 * Carries the values of the MLS filters as one mutable object with no logic of its own: numeric
 * bounds, single choices, lists of chosen ids, a chosen business search and on/off flags.
 */
using Valratra.Meldavo.SharedModel.Operations.BusinessSearch;

namespace Valratra.Meldavo.CRM.Pages.Mls.V2.Models
{
    /// <summary>The filters of the MLS v2 page (/mlslist) and of its filters side bar.</summary>
    public class MlsFiltersModel
    {
        /// <summary>
        /// Non-nullable, so a new instance holds 0 here; the nullable bounds below start as null
        /// instead.
        /// </summary>
        public int PropertyNetworkId { get; set; }
        public decimal? MinPropertyPrice { get; set; }
        public decimal? MaxPropertyPrice { get; set; }
        public int? MinNetArea { get; set; }
        public int? MaxNetArea { get; set; }
        public int? Bedrooms { get; set; }
        public int? Bathrooms { get; set; }
        public int? AgencySelected { get; set; }
        public string AgentSelected { get; set; }
        public int? PropertyTypeId { get; set; }
        public int? PropertySubType { get; set; }
        public int? OrientationType { get; set; }
        public int? ViewType { get; set; }
        public DateTime? ConstructionYearFrom { get; set; }
        public DateTime? ConstructionYearTo { get; set; }
        public int? SoldDaysAgo { get; set; }
        /// <summary>
        /// The lists have no initializer and start as null, so readers must expect null as well as
        /// empty.
        /// </summary>
        public List<int> Amenities { get; set; }
        public List<int> LifeStyle { get; set; }
        public List<int> PropertyTypes { get; set; }
        public List<int> PropertyStatus { get; set; }
        public List<string> BusinessTypes { get; set; }
        public BusinessSearchResult SelectedBusinessSearch { get; set; }
        /// <summary>
        /// The flags all start as false.
        /// </summary>
        public bool ToSell { get; set; }
        public bool ToRent { get; set; }
        public bool ToTransfer { get; set; }
        public bool InTransaction { get; set; }
        public bool IncludeSold { get; set; }
        public string ContractNumber { get; set; }
        public int OrderByValue { get; set; }
    }
}
