/*
 * Holds FSBO lead data and a filter for searching those leads. It also holds a row that maps an
 * external property type name and group to local type, subtype and master ids.
 */
using System;
using Valratra.Meldavo.SharedModel.Models.Prospects;
using Valratra.Meldavo.SharedModel.Operations;

namespace Valratra.Meldavo.SharedModel.Models.Casafari
{
    /// <summary>
    /// A lead combines the client's contact message with property facts. Id and Date are
    /// non-nullable value types, and Pictures is one non-nullable string.
    /// </summary>
    public class CasafariFSBOLead
    {
        public int Id { get; set; }

        public DateTime Date { get; set; }

        public string? ClientName { get; set; }

        public string? ClientEmail { get; set; }

        public string? ClientPhone { get; set; }

        public string? ClientMessage { get; set; }

        public string? CreatedBy { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string? UpdatedBy { get; set; }

        public string? PropertyAddress { get; set; }

        public string? PropertyAddressLocality { get; set; }

        public decimal? PropertyNetArea { get; set; }

        public decimal? PropertyGrossArea { get; set; }

        public int? PropertyTotalBedrooms { get; set; }

        public int? PropertyTotalWc { get; set; }

        public string? PropertyEnergyRating { get; set; }

        public int? PropertyTypeId { get; set; }

        public double? PropertyLatitude { get; set; }

        public string? InetUserId { get; set; }

        public decimal? SalePrice { get; set; }

        public string Pictures { get; set; }

        public int? NumDailyAssign { get; set; }
    }

    /// <summary>
    /// Extends BaseRequest. Every criterion except the Search string is nullable, so a caller can
    /// leave any of them unset.
    /// </summary>
    public class CasafariFSBOLeadFilter : BaseRequest
    {
        public string Search { get; set; }

        public int? PropertyType { get; set; }

        public decimal? MaxPrice { get; set; }

        public decimal? MinPrice { get; set; }

        public int? NumBedroom { get; set; }

        public int? NumBathroom { get; set; }

        public int? AssignLeadID { get; set; }
    }

    /// <summary>
    /// Each row pairs CasafariPropertyTypeName within its group with a local PropertyTypeId,
    /// PropertySubTypeId and MasterId, plus their descriptions; all the ids are required ints.
    /// </summary>
    public class PropertyTypeMappedC21Model
    {
        public int Id { get; set; }
        public string CasafariPropertyTypeName { get; set; }
        public string CasafariPropertyTypeGroupName { get; set; }
        public int PropertyTypeId { get; set; }

        public int PropertySubTypeId { get; set; }

        public string PropertyTypeDescription { get; set; }

        public string PropertySubTypeDescription { get; set; }

        public int MasterId { get; set; }
    }
}
