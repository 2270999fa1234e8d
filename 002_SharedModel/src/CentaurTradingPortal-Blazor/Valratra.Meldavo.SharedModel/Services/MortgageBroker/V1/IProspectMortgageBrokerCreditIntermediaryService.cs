/*
 * Declares an interface with no members, so any class can implement it without providing methods.
 */
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Operations;

namespace Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1
{
    public interface IProspectMortgageBrokerCreditIntermediaryService
    {
    }
}
