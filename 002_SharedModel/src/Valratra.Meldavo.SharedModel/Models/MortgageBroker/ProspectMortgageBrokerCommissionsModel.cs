using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker
{
    /// <summary>
    /// Resumo descritivo para ProspectMortgageBrokerComissionsModel
    /// </summary>
    public class ProspectMortgageBrokerCommissionsItem
    {
        /// <summary>
		/// Banco
		/// </summary>
        public int BankId { get; set; }

        /// <summary>
        /// AgencyId
        /// </summary>
        public int? AgencyId { get; set; }

        /// <summary>
        /// Tipo da Comissão CV/RV.
        /// Ref. EnumCommissionTypeEnum.
        /// </summary>
        public int? CommissionType { get; set; }

        /// <summary>
        /// Valores (faixas)
        /// </summary>
        public List<ProspectMortgageBrokerCommissionsValueItem> Values { get; set; }
    }

    /// <summary>
    /// Resumo descritivo para ProspectMortgageBrokerComissionsValueModel
    /// </summary>
    public class ProspectMortgageBrokerCommissionsValueItem
    {
        /// <summary>
        /// Minimum
        /// </summary>
        public decimal? Minimum { get; set; }

        /// <summary>
        /// Maximum
        /// </summary>
        public decimal? Maximum { get; set; }

        /// <summary>
        /// Commission
        /// </summary>
        public decimal Commission { get; set; }
    }
}
