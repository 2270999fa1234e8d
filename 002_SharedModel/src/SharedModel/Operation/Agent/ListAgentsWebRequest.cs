/*
 * Agent list filter for web callers on BaseRequest, with optional name, agency, location code,
 * member id and photo flag.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Agent
{
    public class ListAgentsWebRequest : BaseRequest
    {
        public string? Name { get; set; }
        public int? AgencyId { get; set; }
        public string? AddressLocationLevelCode { get; set; }
        public long? MemberId { get; set; }
        public bool? WithPhoto { get; set; }
    }
}
