namespace Valratra.Meldavo.SharedModel.Operations.Agent
{
    public interface IListMortgageBrokersAgentsRequest
    {
        /// <summary>
        /// Id agencia
        /// </summary>
        int? AgencyId { get; set; }

        /// <summary>
        /// filtrar por nome do Agente
        /// </summary>
        string AgentName { get; set; }

        /// <summary>
        /// Define se o usuario deve ser um intermediario.
        /// 
        ///  NotMortgageRoleNames = true  =>  obter usuarios com roles diferentes do CreditIntermediary role
        ///  NotMortgageRoleNames = null  =>  obter todos os usarios
        /// </summary>
        bool? NotMortgageRoleNames { get; set; }
    }
}
