/*
 * Property kinds for broker prospects, both labelled in Portuguese and placed only in MasterIds
 * group 1.
 */
using Valratra.Meldavo.SharedModel.Common.Attributes;

namespace Valratra.Meldavo.SharedModel.Enums.MortgageBroker
{
    public enum ProspectMortgageBrokerPropertyType
    {
        [EnumData(Name = "Apartamento", MasterIds = new int[] { 1 })]
        Appartment = 1,
        [EnumData(Name = "Vivenda", MasterIds = new int[] { 1 })]
        House = 2
    }
}
