using System.Text.Json;

namespace Valratra.Meldavo.CRM.MortgageBrokers.Common;

public static class CloneExtension
{
    /// <summary>A deep copy of an object as another type with the same members (a JSON round trip).</summary>
    public static T Clone<T>(this object source) =>
        source == null ? default : JsonSerializer.Deserialize<T>(JsonSerializer.Serialize(source, source.GetType()));
}
