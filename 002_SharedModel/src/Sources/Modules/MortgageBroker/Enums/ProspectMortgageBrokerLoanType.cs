/*
 * Loan purposes, each with a display Name and a MasterIds group. Values 1 to 5 carry Portuguese
 * labels in group 1, and values 6 and 7 carry Spanish labels in group 2. A member outside a
 * group's MasterIds belongs only to the other group.
 */
using Valratra.Meldavo.SharedModel.Common.Attributes;

namespace Valratra.Meldavo.SharedModel.Enums.MortgageBroker
{
    public enum ProspectMortgageBrokerLoanType
    {
        [EnumData(Name = "Aquisição", MasterIds = new int[] { 1 })]
        Acquisition = 1,
        [EnumData(Name = "Construção", MasterIds = new int[] { 1 })]
        Construction = 2,
        [EnumData(Name = "Transferência de Crédito", MasterIds = new int[] { 1 })]
        CreditTransfer = 3,
        [EnumData(Name = "Obras", MasterIds = new int[] { 1 })]
        Reform = 4,
        [EnumData(Name = "Multi-função", MasterIds = new int[] { 1 })]
        MultiFunctions = 5,
        [EnumData(Name = "Obra Nueva", MasterIds = new int[] { 2 })]
        NewReform = 6,
        [EnumData(Name = "Segunda Mano", MasterIds = new int[] { 2 })]
        SecondHand = 7
    }
}
