using Valratra.Meldavo.SharedModel.Models.Prospects;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker
{
    public class ProspectMortgageBrokerAlertModel
    {
        public string TitleResourceKeyName { get; set; }

        public string DescriptionResourceKeyName { get; set; }

        public AlertTypeEnum AlertType { get; set; }

        public DataTypeEnum DataType { get; set; }

        public string AlertTypeName { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public enum AlertTypeEnum
        {
            /// <summary>
            /// [Info]
            /// When the item was successfully filled in and processed..
            /// </summary>
            Info = 0,
            /// <summary>
            /// [Warning]
            /// When the item has not yet been filled in, the processing can be done after filling in the item.
            /// </summary>
            Warning = 1,
            /// <summary>
            /// [Error]
            /// When there has been an error and the item needs to be resubmitted.
            /// </summary>
            Error = 2
        }

        public enum DataTypeEnum
        {
            /// <summary>
            /// Alter the state of the outgoing credit.
            /// </summary>
            AssociatedBusiness, 

            /// <summary>
            /// Alter the state of the outgoing contact.
            /// </summary>
            Contacts,

            /// <summary>
            /// Alter the state of the outgoing feasibility.
            /// </summary>
            Feasibility, 

            /// <summary>
            /// Alter the state of the outgoing documents.
            /// </summary>
            Documents, 

            /// <summary>
            /// Alter the state of the outgoing financing request.
            /// </summary>
            FinancingRequest, 

            /// <summary>
            /// Alter the state of the outgoing valuation.
            /// </summary>
            Evaluation, 

            /// <summary>
            /// Alter the state of the outgoing contract.
            /// </summary>
            Contract,

            /// <summary>
            /// Alter the state of the outgoing CloseProspect.
            /// </summary>
            CloseProspect
        }
    }
}
