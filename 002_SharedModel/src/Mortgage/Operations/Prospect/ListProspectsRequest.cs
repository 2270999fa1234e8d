/*
 * Prospect list filter built on BaseRequest. It mixes single-value criteria with paired From/To
 * bounds for rooms, WC, price, gross and net area, and creation, contract and build dates. Every
 * field is nullable, a string or a list, so any criterion can be omitted.
 */
using System.Collections.Generic;
using System;

namespace Valratra.Meldavo.SharedModel.Operations.Prospect
{
    public class ListProspectsRequest: BaseRequest
    {
        public int? ProspectId { get; set; }
        public string SearchKey { get; set; }
        public string ContactName { get; set; }
        public string ContractNumber { get; set; }
        public int? BusinessTypeId { get; set; }
        public int? PropertyTypeId { get; set; }
        public int? PropertySubTypeId { get; set; }

        public int? SearchAgencyId { get; set; }
        public int? LocationLevelId { get; set; }
        public string Class { get; set; }
        public int? MaintenanceStatusTypeId { get; set; }
        public int? OrientationTypeId { get; set; }
        public int? ViewTypeId { get; set; }
        public string AgentId { get; set; }
        /// <summary>
        /// Range bounds come as separate nullable pairs, so either end may be given alone; for
        /// example, RoomsFrom 2 with RoomsTo null.
        /// </summary>
        public int? RoomsFrom { get; set; }
        public int? RoomsTo { get; set; }
        public int? WCFrom { get; set; }
        public int? WCTo { get; set; }
        public decimal? PriceFrom { get; set; }
        public decimal? PriceTo { get; set; }
        public decimal? AreaGrossFrom { get; set; }
        public decimal? AreaGrossTo { get; set; }
        public decimal? AreaNetTo { get; set; }
        public decimal? AreaNetFrom { get; set; }
        public DateTime? CreationDateFrom { get; set; }
        public DateTime? CreationDateTo { get; set; }
        public DateTime? ContractDateFrom { get; set; }
        public DateTime? ContractDateTo { get; set; }
        public DateTime? BuildDateFrom { get; set; }
        public DateTime? BuildDateTo { get; set; }
        public int? IslandId { get; set; }
        public int? LifeStyleId { get; set; }
        /// <summary>
        /// These flags are nullable, so an unset flag can be told apart from an explicit false.
        /// </summary>
        public bool? HideProspectsNotReadyForMarket { get; set; }
        public bool? HideProspectsFromExternalWallets { get; set; }
        public List<int> Equipments { get; set; }
        public List<int> Amenities { get; set; }
        /// <summary>
        /// Accepts several status ids at once, unlike the single-valued id filters above.
        /// </summary>
        public List<int> ProspectStatus { get; set; }

    }
}
