/*
 * Describes a scheduled event with a start and end time, title, place, an optional link and click
 * count, a disabled flag and a collection of role names.
 */
namespace Valratra.Meldavo.SharedModel.Models.Event
{
    public class Event
    {
        public int Id { get; set; }

        public int MasterId { get; set; }

        /// <summary>
        /// Null when no agency id is set.
        /// </summary>
        public int? AgencyId { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public string Title { get; set; }

        public string Local { get; set; }

        public DateTime? CreationDate { get; set; }

        public string? Link { get; set; }

        public int? LeadClick { get; set; }

        /// <summary>
        /// Nullable, so null is a third state apart from false.
        /// </summary>
        public bool? Disabled { get; set; }

        public virtual ICollection<string> Roles { get; set; }
    }
}
