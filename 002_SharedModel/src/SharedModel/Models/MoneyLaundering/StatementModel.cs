/*
 * Holds one statement row for a product: an optional agency, an integer balance, the product's id
 * and name, its service type and an Order value.
 */
using System.Text.Json.Serialization;

namespace Valratra.Meldavo.SharedModel.Models.MoneyLaundering;

public class StatementModel
{
    public int Id { get; set; }

    public int? AgencyId { get; set; }

    public int Balance { get; set; }

    public int ProductId { get; set; }

    public string ProductName { get; set; }

    public string ServiceType { get; set; }

    public int Order { get; set; }
}
