namespace Valratra.Meldavo.SharedModel.Commons.Attributes
{
    public enum ArrayFormat
    {
        Csv
    }

    /// <summary>
    /// Query-string name and array format of a request property (Refit itself ignores it).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class FromQueryStringNamedAttribute : Attribute
    {
        public FromQueryStringNamedAttribute(string name, ArrayFormat format)
        {
            Name = name;
            Format = format;
        }

        public string Name { get; }
        public ArrayFormat Format { get; }
    }
}

namespace Valratra.Meldavo.SharedModel.Components
{
    public class DateTimeRange
    {
        public DateTime? From { get; set; }
        public DateTime? To { get; set; }
    }
}
