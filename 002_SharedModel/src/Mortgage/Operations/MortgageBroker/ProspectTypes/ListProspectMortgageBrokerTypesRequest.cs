/*
 * Request shape holding one System.Type value, EnumType, as the only input for listing mortgage
 * broker prospect types.
 */
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;
using System;

namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.ProspectTypes
{
    public class ListProspectMortgageBrokerTypesRequest
    {
        public Type EnumType { get; set; }
    }
}
