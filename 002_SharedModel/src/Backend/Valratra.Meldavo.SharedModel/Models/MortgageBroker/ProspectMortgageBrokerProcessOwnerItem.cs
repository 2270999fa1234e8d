namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker
{
    /// <summary>
    /// Represents the DTO of the consultant that should receive the communications regarding the processes.
    /// </summary>
    public class ProspectMortgageBrokerProcessOwnerItem
    {
        public string INetUserId { get; set; }
        public string Name { get; set; }
        public string RoleName { get; set; }
    }
}
