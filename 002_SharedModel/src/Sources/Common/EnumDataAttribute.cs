namespace Valratra.Meldavo.SharedModel.Common.Attributes
{
    /// <summary>
    /// Display name of an enum value and the masters it applies to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class EnumDataAttribute : Attribute
    {
        public string Name { get; set; }
        public int[] MasterIds { get; set; }
    }
}
