/*
 * Card data for a favourite listing: contract, agent, agency, photo, title, price, types, areas,
 * rooms, address, status flags and commission.
 */
namespace Valratra.Meldavo.SharedModel.Models.Mls
{
	public class MlsFavoriteProspect
    {
		public int ProspectId { get; set; }
		public string ContractNumber { get; set; }
		public string AgentName { get; set; }
		public string AgencyName { get; set; }
		public string Photo { get; set; }
		public string Title { get; set; }
		/// <summary>
		/// Price is a non-nullable decimal, so an unset price reads as zero; HidePrice is a
		/// separate flag.
		/// </summary>
		public decimal Price { get; set; }
		public string PropertyTypeDesc { get; set; }
		public string PropertySubTypeDesc { get; set; }
		public string AgencyLogo { get; set; }
		/// <summary>
		/// Areas and room counts are nullable, so each can be missing independently.
		/// </summary>
		public decimal? AreaGross { get; set; }
		public decimal? AreaNet { get; set; }
		public string AddressLocationFullName { get; set; }
		public int? TotalBedrooms { get; set; }
		public int? TotalBathrooms { get; set; }
		/// <summary>
		/// Type ids pair with the description strings above; only the subtype id can be null.
		/// </summary>
		public int BusinessTypeId { get; set; }
		public int PropertyTypeId { get; set; }
		public int? PropertySubTypeId { get; set; }
		/// <summary>
		/// Each status flag is a plain bool and defaults to false.
		/// </summary>
		public bool HidePrice { get; set; }
		public bool DropPrice { get; set; }
		public bool Reserved { get; set; }
		public bool Sold { get; set; }
		/// <summary>
		/// Rate and amount are stored separately and either may be null.
		/// </summary>
		public decimal? CommissionRate { get; set; }
		public decimal? CommissionAmount { get; set; }
	}
}
