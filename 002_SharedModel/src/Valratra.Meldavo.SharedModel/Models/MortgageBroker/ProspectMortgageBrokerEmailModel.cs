using System;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker
{
    /// <summary>
    /// Resumo descritivo para ProspectMortgageBrokerEmail
    /// </summary>
    public class ProspectMortgageBrokerEmailItem
    {
        /// <summary>
        /// ProspectMortgageBrokerId
        /// </summary>
        public int ProspectMortgageBrokerId { get; set; }

        /// <summary>
        /// The title email
        /// </summary>
        public string Subject { get; set; }

        /// <summary>
        /// The email address of the recipient that replied.
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// The enum type of recipient of email type:  "To", "Cc", "Bcc". 
        /// </summary>
        public string RecipientType { get; set; }

        /// <summary>
        /// The data for the email.
        /// </summary>
        public DateTime SendDate { get; set; }
        /// <summary>
        /// The error status.
        /// </summary>
        public string Error { get; set; }

        /// <summary>
        /// The related message.
        /// </summary>
        public string ErrorRelatedTo { get; set; }

        /// <summary>
        /// The email status.
        /// </summary>
        public int? Status { get; set; }

        /// <summary>
        /// The data for of with changes were made to Status.
        /// </summary>
        public DateTime? StatusChangeDate { get; set; }
    }
}
