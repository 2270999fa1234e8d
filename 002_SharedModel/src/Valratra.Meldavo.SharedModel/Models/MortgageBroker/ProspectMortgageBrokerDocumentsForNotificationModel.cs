using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker
{
    /// <summary>
    /// Resumo descritivo para ProspectMortgageBrokerDocumenTypeForNotificationItem
    /// </summary>
    public class ProspectMortgageBrokerDocumentTypeForNotificationItem
    {
        /// <summary>
        /// NotificationType
        /// </summary>
        public ProspectMortgageBrokerNotificationType NotificationType { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Itens
        /// </summary>
        public List<ProspectMortgageBrokerDocumentTypeForNotificationDocumentItem> Itens { get; set; }
    }

    /// <summary>
    /// Resumo descritivo para ProspectMortgageBrokerDocumenTypeForNotificationItem
    /// </summary>
    public class ProspectMortgageBrokerDocumentTypeForNotificationDocumentItem
    {
        /// <summary>
        /// DocumentTypeId
        /// </summary>
        public int DocumentTypeId { get; set; }

        /// <summary>
        /// OwnerType
        /// </summary>
        public string OwnerType { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// IsRequired
        /// </summary>
        public bool? IsRequired { get; set; }

        /// <summary>
        /// Enabled
        /// </summary>
        public bool? Enabled { get; set; }
    }
}
