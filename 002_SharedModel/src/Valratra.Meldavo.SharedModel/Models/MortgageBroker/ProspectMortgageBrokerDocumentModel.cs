using System.ComponentModel.DataAnnotations;

using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker
{
    using Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals;
    /// <summary>
    /// Resumo descritivo para ProspectMortgageBrokerDocumentModel
    /// </summary>
    public class ProspectMortgageBrokerDocument
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// ProspectMortgageBrokerId
        /// </summary>
        public int ProspectMortgageBrokerId { get; set; }

        /// <summary>
        /// ContactId
        /// </summary>
        public int? ContactId { get; set; }

        public int? DocumentTypeId { get; set; }

        /// <summary>
        /// DocumentType
        /// </summary>
        public string DocumentTypeName { get; set; }

        /// <summary>
        /// DocumentType
        /// </summary>
        public string DocumentTypeDocumentOwnerTypeName { get; set; }

        /// <summary>
        /// INetFile
        /// </summary>
        public INetFile INetFile { get; set; }
    }
}
