/*
 * Extension that treats a mortgage process as read-only when its status id is 7 or 8.
 */
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;

namespace Valratra.Meldavo.CRM.Pages.MortgageBrokers.Common
{
    public static class MortgageExtension
    {
        /// <summary>
        /// Check if processs is readonly
        /// </summary>
        public static bool IsReadonly(this ProspectMortgageBrokerFullItem item)
        {
            // Reads item.Status.Id directly, so item and Status must be non-null.
            return (item.Status.Id == 7) || (item.Status.Id == 8);
        }
    }
}
