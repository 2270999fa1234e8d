/*
 * Describes a product with its price, category, description and code. SelectedToBuy and Units
 * carry JsonIgnore, so they are neither written to nor read from JSON.
 */
using System.Text.Json.Serialization;

namespace Valratra.Meldavo.SharedModel.Models.MoneyLaundering;

public class ProductModel
{
    public int Id { get; set; }

    public string? Name { get; set; }

    public decimal? Price { get; set; }

    public int? ProductCategoryId { get; set; }

    public int? MasterId { get; set; }

    public string? Description { get; set; }

    public string? Code { get; set; }

    [JsonIgnore]
    public bool SelectedToBuy { get; set; }

    [JsonIgnore]
    public int Units { get; set; }
}
