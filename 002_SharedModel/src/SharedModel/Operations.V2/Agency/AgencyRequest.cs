/*
 * Holds the filter and include options for listing agencies, posted as the body of
 * IAgencyService.GetAgencyList. AgencyIds and the text filters are nullable. Deleted and the
 * Include flags start as false and UserId as 0, so a new request has every include option off.
 */
using Valratra.Meldavo.SharedModel.Commons.Attributes;
using Valratra.Meldavo.SharedModel.Components;
using Valratra.Meldavo.SharedModel.Models;
using Valratra.Meldavo.SharedModel.Models.Agency;

namespace Valratra.Meldavo.SharedModel.Operations.Agency
{
    public partial class ListAgenciesRequest
    {
        [FromQueryStringNamed("AgencyId", ArrayFormat.Csv)]
        public int[]? AgencyIds { get; set; }
        public string? Searchterm { get; set; }
        public string? CountryCode { get; set; }
        public bool Deleted { get; set; } = false;
        /// <summary>
        /// CompareMonth, CompareProvince and UserField are plain ints, so they are 0 when left
        /// unset.
        /// </summary>
        public int CompareMonth { get; set; }
        public int CompareProvince { get; set; }
        public bool IncludeContracts { get; set; } = false;
        public bool IncludeAgents { get; set; } = false;
        public bool IncludePropertiesCount { get; set; } = false;
        public int UserId { get; set; } = 0; 
        public int UserField { get; set; }
    }
}
