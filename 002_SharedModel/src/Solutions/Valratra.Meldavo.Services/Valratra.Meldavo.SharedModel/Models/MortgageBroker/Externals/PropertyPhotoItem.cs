/*
 * Photo entry that pairs an optional order number with its URL.
 */
namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals
{
    public class PropertyPhotoItem
    {
        public int? OrderNumber { get; set; }
        public string? Url { get; set; }
    }
}
