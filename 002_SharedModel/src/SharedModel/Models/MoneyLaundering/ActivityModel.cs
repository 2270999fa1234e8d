/*
 * Holds an activity's numeric id, its optional name and a resource key.
 */
namespace Valratra.Meldavo.SharedModel.Models.MoneyLaundering;

public class ActivityModel
{
    public int Id { get; set; }

    public string? Name { get; set; }

    public string? ResourceKey { get; set; }
}
