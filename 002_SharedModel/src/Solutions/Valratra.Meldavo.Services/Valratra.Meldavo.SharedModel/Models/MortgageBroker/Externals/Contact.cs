/*
 * Minimal contact record: a numeric id, an optional name and a preferred email.
 */
namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals
{
    public class Contact
    {
        public int Id { get; set; }
        public string? Name { get; set; }
        public string? PrefferedEmail { get; set; }
    }
}
