/*
 * Carries one row of a prospect list as a flat record: identifiers, display names, photos, an
 * optional price and address, and one title for each language suffix.
 */
using Valratra.Meldavo.SharedModel.Models.ReferenceData;
namespace Valratra.Meldavo.SharedModel.Models.Prospects
{
    public class ProspectListItem
    {
        public int ProspectId { get; set; }
        public string? Photo { get; set; }
        public string? BusinessTypeName { get; set; }
        public string? PropertyTypeDesc { get; set; }
        public string? ContractNumber { get; set; }
        public string? ProspectStatus { get; set; }
        /// <summary>
        /// A non-nullable int kept beside the ProspectStatus string, so it reads 0 when not
        /// assigned.
        /// </summary>
        public int ProspectStatusId { get; set; }
        public string? AgentId { get; set; }
        public string? AgentName { get; set; }
        public int AgencyId { get; set; }
        public string? AgencyName { get; set; }
        public int ContactId { get; set; }
        public string? ContactName { get; set; }
        public ProspectAddress? Address { get; set; }
        public string? AgentPhoto { get; set; }
        /// <summary>
        /// Nullable, so a missing price stays null and is not read as 0.
        /// </summary>
        public decimal? Price { get; set; }
        public string? TitlePt { get; set; }
        public string? TitleEs { get; set; }
        public string? TitleEn { get; set; }
        public string? TitleFr { get; set; }
        public string? TitleRu { get; set; }
        public string? TitleCn { get; set; }
        /// <summary>
        /// A plain int, so it reads 0 unless assigned.
        /// </summary>
        public int MatchedProspect { get; set; }
    }
}
