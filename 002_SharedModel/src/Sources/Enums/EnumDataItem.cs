namespace Valratra.Meldavo.SharedModel.Enums
{
    /// <summary>
    /// An enum value as the API lists it.
    /// </summary>
    public class EnumDataItem
    {
        public int Id { get; set; }
        public string? Name { get; set; }
    }
}
