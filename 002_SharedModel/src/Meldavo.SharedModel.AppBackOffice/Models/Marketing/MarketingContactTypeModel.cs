/*
 * Groups six lists of key/value options used to classify marketing contacts. Each list starts
 * empty, so callers can enumerate or add without a null check unless a setter assigns null.
 */
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Models.Marketing
{
    public class MarketingContactTypeModel
    {
        /// <summary>
        /// All six lists share MarketingContactTypeItemModel as their element type.
        /// </summary>
        public List<MarketingContactTypeItemModel> Roles { get; set; } = new List<MarketingContactTypeItemModel>();
        public List<MarketingContactTypeItemModel> ProspectStatus { get; set; } = new List<MarketingContactTypeItemModel>();
        public List<MarketingContactTypeItemModel> ContactTypes { get; set; } = new List<MarketingContactTypeItemModel>();
        public List<MarketingContactTypeItemModel> Goals { get; set; } = new List<MarketingContactTypeItemModel>();
        public List<MarketingContactTypeItemModel> Tags { get; set; } = new List<MarketingContactTypeItemModel>();
        public List<MarketingContactTypeItemModel> Languages { get; set; } = new List<MarketingContactTypeItemModel>();
    }
}
