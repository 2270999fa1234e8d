namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker
{
    /// <summary>
    /// Resumo descritivo para ProspectMortgageBrokerClosingReasonsModel
    /// </summary>
    public class ProspectMortgageBrokerClosingReasonsItem
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Reason
        /// </summary>
        public string Reason { get; set; }

        /// <summary>
        /// Disabled
        /// </summary>
        public bool Disabled { get; set; }

        /// <summary>
        /// ForSuccess
        /// </summary>
        public bool ForSuccess { get; set; }

        /// <summary>
        /// ResourceKeyName
        /// </summary>
        public string ResourceKeyName { get; set; }

        /// <summary>
        /// Arguments
        /// </summary>
        public string Arguments { get; set; }
    }
}
