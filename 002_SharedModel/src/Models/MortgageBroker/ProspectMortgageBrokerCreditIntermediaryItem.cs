namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker
{
    using Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals;
    /// <summary>
    /// Resumo descritivo para ProspectMortgageBrokerCreditIntermediaryModel
    /// </summary>
    public class ProspectMortgageBrokerCreditIntermediaryItem
    {
        /// <summary>
        /// Bank
        /// </summary>
        public Bank Bank { get; set; }

        /// <summary>
        /// Agency
        /// </summary>
        public Agency Agency { get; set; }

        /// <summary>
        /// AgentId 
        /// que identifica o mediador
        /// </summary>
        public string AgentId { get; set; }

        /// <summary>
        /// AgentName
        /// </summary>
        public string AgentName { get; set; }

        /// <summary>
        /// Number 
        /// número que identifica o mediador
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// Disabled
        /// </summary>
        public bool Disabled { get; set; }

        /// <summary>
        /// UserName
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Password
        /// </summary>
        public string Password { get; set; }
        
        /// <summary>
        /// ExternalId
        /// identificador externo para o mediador
        /// </summary>
        public string ExternalId { get; set; }

        /// <summary>
        /// IsExternalIdApplicable
        /// identifica se o identificador externo para o mediador é aplicavel ou não para a API do banco
        /// </summary>
        public bool IsExternalIdApplicable { get; set; }

    }
}
