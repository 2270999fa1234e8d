/*
 * Describes a mortgage broker type with its person type and a nested SubTypes sequence of the same
 * class, which forms a tree of any depth.
 */
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker
{
    public class ProspectMortgageBrokerTypesItem
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public ProspectMortgageBrokerTypePerson PersonType { get; set; }
        public IEnumerable<ProspectMortgageBrokerTypesItem> SubTypes { get; set; }
    }
}
