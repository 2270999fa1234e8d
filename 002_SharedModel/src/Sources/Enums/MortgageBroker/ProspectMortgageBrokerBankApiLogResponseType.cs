/*
 * Outcome classes for a bank API log entry, with other at 3 as the catch-all.
 */
namespace Valratra.Meldavo.SharedModel.Enums.MortgageBroker
{
    public enum ProspectMortgageBrokerBankApiLogResponseType
    {
        success = 1,
        error = 2,
        other = 3
    }
}
