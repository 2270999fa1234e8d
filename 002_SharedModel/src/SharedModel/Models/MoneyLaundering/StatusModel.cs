/*
 * Pairs a status id with its optional name; DetailModel refers to it through Status.
 */
namespace Valratra.Meldavo.SharedModel.Models.MoneyLaundering;

public class StatusModel
{
    public int Id { get; set; }

    public string? Name { get; set; }
}
