using Newtonsoft.Json;

namespace Valratra.Meldavo.SharedModel.Common.Extensions
{
    public static class Extensions
    {
        public static decimal DefaultValue(this decimal? value, decimal defaultValue = 0)
        {
            return value ?? defaultValue;
        }

        /// <summary>
        /// Reads a JSON text into T; default when the text is empty.
        /// </summary>
        public static T ToObject<T>(this string json)
        {
            return string.IsNullOrWhiteSpace(json) ? default : JsonConvert.DeserializeObject<T>(json);
        }
    }
}
