using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker
{
    /// <summary>
    /// Resumo descritivo para ProspectMortgageBrokerDocumentType
    /// </summary>
    public class ProspectMortgageBrokerDocumentType
    {
        /// <summary>
        /// The identity value of the object.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// The name of the object.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The description of the object in plain text. 
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// ResourceKeyName
        /// </summary>
        public string ResourceKeyName { get; set; }

        /// <summary>
        /// ApliesTo
        /// </summary>
        public string ApliesTo { get; set; }

        /// <summary>
        /// Owner
        /// </summary>
        public ProspectMortgageBrokerDocumentOwnerType OwnerType { get; set; }
    }
}
