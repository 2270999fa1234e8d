/*
 * Listing data shapes returned by the MLS service: MlsList is one search or favorites row, and it
 * nests lists of ListingClient, ListingOpenHouse and ListingDefaultAgentContact objects. Most
 * fields are nullable strings, prices and timestamps included, so nothing here parses them into
 * numbers or dates.
 */
namespace Valratra.Meldavo.SharedModel.Models.Listing;

public class ListingClient
{
    public int Id { get; set; }
    public string? FullName { get; set; }
    public string? Avatar { get; set; }
}

public class ListingOpenHouse
{
    /// <summary>
    /// The null! initializers only silence nullable warnings; these strings still start out null
    /// until a deserializer or caller sets them.
    /// </summary>
    public string StartTime { get; set; } = null!;
    public string EndTime { get; set; } = null!;
    public string? Comments { get; set; }
    public string Date { get; set; } = null!;
}

public class ListingDefaultAgentContact
{
    public int CompanyId { get; set; }
    public string? Company { get; set; }
    public string? Number { get; set; }
}

public partial class MlsList
{
    public string Id { get; set; } = null!;

    public string? ListingId { get; set; }

    public string? ListAgentFullName { get; set; }

    public string? OriginatingSystemName { get; set; }

    public List<ListingClient>? Clients { get; set; }

    public int CreatedBy { get; set; }

    public string? ModificationTimestamp { get; set; }

    public string? CreatedAt { get; set; }

    public string? OriginalListPrice { get; set; }

    public List<ListingOpenHouse>? OpenHouse { get; set; }

    public string? PreviewPhoto { get; set; }

    public string? PropertyType { get; set; }

    public string? StandardStatus { get; set; }

    public string? StreetNumber { get; set; }

    public string? StreetName { get; set; }

    public string? UnitNumber { get; set; }

    public List<ListingDefaultAgentContact>? DefaultAgentContacts { get; set; }

    public int ListingContactsCount { get; set; }

    public string? State { get; set; }

    public string? UnparsedAddress { get; set; }

    public string? VowAddressDisplayYn { get; set; }

    public string? ListingKey { get; set; }

    public string? ListingKeyNumeric { get; set; }

    public string? ListPrice { get; set; }

    /// <summary>
    /// A double rather than a date string; ListMlsRequest sorts by this field by default and
    /// filters it with double bounds.
    /// </summary>
    public double? ListingContractDate { get; set; }

    public int OpenHouseCount { get; set; }

    public string? City { get; set; }

    public string? Country { get; set; }

    public string? PostalCode { get; set; }
}
