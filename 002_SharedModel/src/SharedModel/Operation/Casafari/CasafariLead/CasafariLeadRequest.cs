/*
 * Lead request grouping client, filter, location query parameters and estimated values, with
 * optional valuation links and the agency and user ids.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Casafari.CasafariLead
{
    public class CasafariLeadRequest
    {
        public CasafariClient client { get; set; }
        public CasafariFilter filter { get; set; }
        public CasafariParentLocQueryParams parentLocQueryParams { get; set; }
        public EstimatedValues estimatedValues { get; set; }
        public string? valuationLink { get; set; }
        public string? shortenedLink { get; set; }
        public int? AgencyId { get; set; }
        public string UserId { get; set; }
        /// <summary>
        /// These four independent flags default to false; nothing here stops several being true at
        /// once.
        /// </summary>
        public bool operationTypeSell { get; set; }
        public bool operationTypeBuy { get; set; }
        public bool operationTypeRent { get; set; }
        public bool operationTypeRenting { get; set; }
    }
}
