// Stand-in for the Meldavo back end: the JSON rules of its API (camelCase, enums read as numbers or names).
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Valratra.Meldavo.Api.Stub.Infrastructure;

public static class StubJson
{
    /// <summary>Applies the API's JSON rules to a set of options (used for HTTP bodies and for reading seed.json).</summary>
    public static JsonSerializerOptions Apply(JsonSerializerOptions options)
    {
        options.PropertyNamingPolicy = JsonNamingPolicy.CamelCase;
        options.PropertyNameCaseInsensitive = true;
        options.NumberHandling = JsonNumberHandling.AllowReadingFromString;
        options.ReadCommentHandling = JsonCommentHandling.Skip;
        options.AllowTrailingCommas = true;
        if (!options.Converters.OfType<LenientEnumConverterFactory>().Any())
        {
            options.Converters.Add(new LenientEnumConverterFactory());
        }
        return options;
    }

    public static readonly JsonSerializerOptions Options = Apply(new JsonSerializerOptions(JsonSerializerDefaults.Web));
}

/// <summary>
/// Reads an enum from a number, a numeric string or a name (any case); writes it as its number,
/// which every client reads whether or not it has a string-enum converter.
/// </summary>
public sealed class LenientEnumConverterFactory : JsonConverterFactory
{
    public override bool CanConvert(Type typeToConvert) => typeToConvert.IsEnum;

    public override JsonConverter CreateConverter(Type typeToConvert, JsonSerializerOptions options) =>
        (JsonConverter)Activator.CreateInstance(typeof(LenientEnumConverter<>).MakeGenericType(typeToConvert));

    private sealed class LenientEnumConverter<TEnum> : JsonConverter<TEnum> where TEnum : struct, Enum
    {
        public override TEnum Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            if (reader.TokenType == JsonTokenType.Number && reader.TryGetInt64(out var number))
            {
                return (TEnum)Enum.ToObject(typeof(TEnum), number);
            }

            if (reader.TokenType == JsonTokenType.String)
            {
                var text = reader.GetString();
                if (Enum.TryParse<TEnum>(text, ignoreCase: true, out var value))
                {
                    return value;
                }
            }

            throw new JsonException($"Cannot read {typeof(TEnum).Name} from {reader.TokenType}.");
        }

        public override void Write(Utf8JsonWriter writer, TEnum value, JsonSerializerOptions options) =>
            writer.WriteNumberValue(Convert.ToInt64(value));
    }
}
