/*
 * Input for creating a prospect. It carries catalogue ids, a Class string, title and description
 * pairs in six languages, an address object, and lists for equipment, amenities, rooms,
 * surroundings and connectors. Equipments, Amenities and Connectors are sent as plain int id
 * lists, whereas rooms and surroundings carry full model objects.
 */
using Valratra.Meldavo.SharedModel.Models.Prospects;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Operations.Prospect
{
    public class CreateProspectRequest
    {
        public int? ContactId { get; set; }
        public int? BusinessTypeId { get; set; }
        public int? PropertyTypeId { get; set; }
        public int? PropertySubTypeId { get; set; }
        public string Class { get; set; }
        public string TitlePt { get; set; }
        public string TitleEs { get; set; }
        public string TitleEn { get; set; }
        public string TitleFr { get; set; }
        public string TitleRu { get; set; }
        public string TitleCn { get; set; }
        public string DescriptionPt { get; set; }
        public string DescriptionEs { get; set; }
        public string DescriptionEn { get; set; }
        public string DescriptionFr { get; set; }
        public string DescriptionRu { get; set; }
        public string DescriptionCn { get; set; }

        // Address
        public ProspectAddress Address { get; set; }

         // COMFORT AND EQUIPMENT
         public List<int> Equipments { get; set; }
         /// <summary>
         /// These lists are not initialised here, so they stay null unless the caller supplies
         /// them.
         /// </summary>
         public List<int> Amenities { get; set; }

        // PROSPECT ROOMS
        public List<PropertyRoom> PropertyRooms { get; set; }

         // ENVIRONMENT AND SURROUNDINGS
         public List<PropertySurrounding> Surroundings { get; set; }

         // CONNECTORS
         public List<int> Connectors { get; set; }
     }
 }
