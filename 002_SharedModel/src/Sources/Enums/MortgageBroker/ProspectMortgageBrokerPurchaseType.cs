/*
 * Purchase purposes split by MasterIds: the first two members carry Portuguese labels in group 1,
 * and values 3 to 5 carry Spanish labels in group 2. So first and second homes each have two
 * members, one per group.
 */
using Valratra.Meldavo.SharedModel.Common.Attributes;

namespace Valratra.Meldavo.SharedModel.Enums.MortgageBroker
{
    public enum ProspectMortgageBrokerPurchaseType
    {
        [EnumData(Name = "Primeira Casa", MasterIds = new int[] { 1 })]
        FirstHouse = 1,
        [EnumData(Name = "Segunda Casa", MasterIds = new int[] { 1 })]
        SecondHouse = 2,
        [EnumData(Name = "Vivenda Habitual", MasterIds = new int[] { 2 })]
        FirstHouseSpain = 3,
        [EnumData(Name = "Segunda Vivenda", MasterIds = new int[] { 2 })]
        SecondHouseSpain = 4,
        [EnumData(Name = "Inversion", MasterIds = new int[] { 2 })]
        Inversion = 5
    }
}
