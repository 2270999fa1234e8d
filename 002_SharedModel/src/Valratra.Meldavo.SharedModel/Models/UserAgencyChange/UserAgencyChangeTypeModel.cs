/*
 * Pairs a change type id with its text label.
 */
namespace Valratra.Meldavo.SharedModel.Models.UserAgencyChange
{
    public class UserAgencyChangeTypeModel
    {
        public int Id { get; set; }
        public string ChangeType { get; set; }
    }
}
