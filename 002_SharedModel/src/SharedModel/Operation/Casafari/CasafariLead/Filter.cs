/*
 * Property filter for a lead: coordinates, location lists, floor, features, type, areas, room
 * counts, condition, build year and estate types.
 */
using System;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Operations.Casafari.CasafariLead
{
    public class CasafariFilter
    {
        public double? latitude { get; set; }
        public double? longitude { get; set; }
        public List<String>? locationInput { get; set; } = null;
        public List<String>? casafariLocation { get; set; } = null;
        public string? floor { get; set; }
        public List<string>? features { get; set; }
        public string? propertyType { get; set; }
        public int? plotArea { get; set; }
        public int? bedrooms { get; set; }
        public int? bathrooms { get; set; }
        public string? condition { get; set; }
        public int? totalArea { get; set; }
        public int? constructionYear { get; set; }
        /// <summary>
        /// Typed as object, so any value shape fits and readers must check the runtime type before
        /// use.
        /// </summary>
        public object estateTypesList { get; set; }
    }
}
