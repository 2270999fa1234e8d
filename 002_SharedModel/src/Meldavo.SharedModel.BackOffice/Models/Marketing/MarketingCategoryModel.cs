/*
 * A marketing category record with numeric id, name and free-text description.
 */
namespace Valratra.Meldavo.SharedModel.Models.Marketing
{
    public class MarketingCategoryModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
