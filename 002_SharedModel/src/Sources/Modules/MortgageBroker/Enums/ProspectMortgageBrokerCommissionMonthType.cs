/*
 * Which month a commission counts toward, labelled in Portuguese in MasterIds group 1. Zero, the
 * default, is CurrentMonth.
 */
using Valratra.Meldavo.SharedModel.Common.Attributes;

namespace Valratra.Meldavo.SharedModel.Enums.MortgageBroker
{
    public enum ProspectMortgageBrokerCommissionMonthType
    {
        [EnumData(Name = "Mês Corrente", MasterIds = new int[] { 1 })]
        CurrentMonth = 0,
        [EnumData(Name = "Próximo Mês", MasterIds = new int[] { 1 })]
        NextMonth = 1
    }
}
