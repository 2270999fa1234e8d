/*
 * Request with one optional person type; because the enum is nullable, null means no person type
 * was supplied.
 */
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;

namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.ProspectTypes
{
    public class ProspectMortgageBrokerTypesRequest
    {
        public ProspectMortgageBrokerTypePerson? PersonType { get; set; }
    }
}
