/*
 * Holds a named map area for a buyer search as a list of latitude and longitude points.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Models.ProspectBuyers
{
    public class ProspectBuyerLocationMapArea
    {
        public string Name { get; set; }
        public List<AreaPoint> Positions { get; set; }
    }

    public class AreaPoint
    {
        /// <summary>
        /// Newtonsoft writes and reads these properties under the JSON keys lat and lon. If a key
        /// is missing, the value stays 0.
        /// </summary>
        [JsonProperty("lat")]
        public double Latitude { get; set; }

        [JsonProperty("lon")]
        public double Longitude { get; set; }
    }
}
