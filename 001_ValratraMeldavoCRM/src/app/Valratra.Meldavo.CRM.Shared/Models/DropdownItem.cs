namespace Valratra.Meldavo.CRM.Shared.Models
{
    /// <summary>An entry of the MLS pages' drop-down lists (order by, search range, days).</summary>
    public class DropdownItem
    {
        public int Id { get; set; }
        public string Text { get; set; }
    }
}
