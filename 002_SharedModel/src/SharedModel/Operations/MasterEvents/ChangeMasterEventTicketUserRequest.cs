/*
 * Changes the user of one event ticket to an email address, with an optional action.
 */
using System;

namespace Valratra.Meldavo.SharedModel.Operations.MasterEvents
{
    public class ChangeMasterEventTicketUserRequest
    {
        
        public int EventTicketId { get; set; }
        
        public string Email { get; set; }

        public ActionOptions? Action { get; set; }

        /// <summary>
        /// By default numbering Switch is 0 and Override is 1; a null Action means no action was
        /// given.
        /// </summary>
        public enum ActionOptions
        {
            Switch,
            Override
        }
    }
}
