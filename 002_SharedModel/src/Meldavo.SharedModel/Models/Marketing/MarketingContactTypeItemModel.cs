/*
 * A string key/value pair, used as list elements in MarketingContactTypeModel.
 */
namespace Valratra.Meldavo.SharedModel.Models.Marketing
{
    public class MarketingContactTypeItemModel
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
