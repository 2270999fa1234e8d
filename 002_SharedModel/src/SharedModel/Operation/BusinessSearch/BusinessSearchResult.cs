/*
 * One business search hit: an entity with id and type, Portuguese and Spanish titles, contract
 * number, classification ids with names, one image, ranges for rooms, area and price, owning
 * agent, agency and master ids, and lists of locations, amenities and equipment held in the nested
 * classes.
 */
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Operations.BusinessSearch
{
    public class BusinessSearchResult
    {
        public string EntityId { get; set; }
        public string EntityType { get; set; }
        public string? TitlePT { get; set; }
        public string? TitleES { get; set; }
        public string ContractNumber { get; set; }

        public int? BusinessTypeId { get; set; }
        public string? BusinessTypeName { get; set; }

        public int? PropertyTypeId { get; set; }
        public string? PropertyTypeName { get; set; }

        public int? PropertySubTypeId { get; set; }
        public string? PropertySubTypeName { get; set; }
        public string Image { get; set; }

        /// <summary>
        /// Room bounds are ints, while the area and price bounds below are strings, so numeric
        /// comparison needs parsing first.
        /// </summary>
        public int? RoomsFrom { get; set; }
        public int? RoomsTo { get; set; }

        public string? AreaFrom { get; set; }
        public string? AreaTo { get; set; }

        public string? PriceFrom { get; set; }
        public string? PriceTo { get; set; }

        public string? AgentId { get; set; }
        public int? AgencyId { get; set; }
        public int? MasterId { get; set; }

        /// <summary>
        /// These lists have no initializer, so they are null until assigned and must be
        /// null-checked before iterating.
        /// </summary>
        public List<BusinessLocation> Location { get; set; }
        public List<Amenity> Amenities { get; set; }
        public List<Equipment> Equipments { get; set; }

        public class Equipment
        {
            public int? EquipmentTypeId { get; set; }
            public string? EquipmentTypeName { get; set; }
            public string? AmenityTypeName { get; set; }
        }

        public class Amenity
        {
            public int? AmenityTypeId { get; set; }
            public string? AmenityTypeName { get; set; }
        }

        public class BusinessLocation
        {
            public int? Id { get; set; }
            public int? LevelNum { get; set; }
            public string LevelName { get; set; }
            public string? Name { get; set; }
            public string? FullName { get; set; }
        }
    }

}
