/*
 * Agent list filter on BaseRequest; OnlyVisibleToCurrentUser is a plain bool defaulting to false,
 * while the other filters stay null unless set.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Agent
{
    public partial class ListAgentsRequest : BaseRequest
    {
        public string? Name { get; set; }
        public string? Email { get; set; }
        public int? AgencyId { get; set; }
        public bool OnlyVisibleToCurrentUser { get; set; }
        public bool? FilterByMasterId { get; set; }
        public string? INetUserId { get; set; }
    }
}
