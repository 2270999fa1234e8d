/*
 * Lists the interest rate kinds used in bank API exchanges: indexed rates and fixed rates over set
 * terms, each with a Portuguese display Name in EnumData. Every member carries the same MasterIds
 * entry, so all belong to one group. The numbers are codes rather than a ranking, so sorting by
 * value doesn't sort by term.
 */
using Valratra.Meldavo.SharedModel.Common.Attributes;

namespace Valratra.Meldavo.SharedModel.Enums.MortgageBroker
{
    /// <summary>
    /// Member values follow the idTipoTaxa codes, so changing a number changes which code a member
    /// stands for.
    /// </summary>
    public enum ProspectMortgageBrokerBankApiEuriborTaxType
    {
        /////////////////////////////////////////////////////
        // Códigos Baseados na documentação do Campo:      //
        // idTipoTaxa                                      //
        //-------------------------------------------------//
        // Portugal                                        //
        //-------------------------------------------------//
        [EnumData(Name = "Indexada 6 meses", MasterIds = new int[] { (int)ProspectMortgageBrokerGoalType.Algarve })]
        INDEXADA_EURIBOR_6_MES = 1,
        /// <summary>
        /// MasterIds here is (int)ProspectMortgageBrokerGoalType.Algarve, which casts to 1. It is
        /// the same number the other enums write as a literal, and it changes if Algarve is
        /// renumbered.
        /// </summary>
        [EnumData(Name = "Indexada 12 meses", MasterIds = new int[] { (int)ProspectMortgageBrokerGoalType.Algarve })]
        INDEXADA_EURIBOR_12_MES = 2,
        /// <summary>
        /// The reduced fixed rates take codes 3 to 5 and the plain fixed rates take 6 to 14. Each
        /// run rises with term length.
        /// </summary>
        [EnumData(Name = "Fixa reduzida 3 anos", MasterIds = new int[] { (int)ProspectMortgageBrokerGoalType.Algarve })]
        FIXA_REDUZIDA_3_ANOS = 3,
        [EnumData(Name = "Fixa reduzida 4 anos", MasterIds = new int[] { (int)ProspectMortgageBrokerGoalType.Algarve })]
        FIXA_REDUZIDA_4_ANOS = 4,
        [EnumData(Name = "Fixa reduzida 5 anos", MasterIds = new int[] { (int)ProspectMortgageBrokerGoalType.Algarve })]
        FIXA_REDUZIDA_5_ANOS = 5,
        [EnumData(Name = "Fixa 2 anos", MasterIds = new int[] { (int)ProspectMortgageBrokerGoalType.Algarve })]
        FIXA_2_ANOS = 6,
        [EnumData(Name = "Fixa 3 anos", MasterIds = new int[] { (int)ProspectMortgageBrokerGoalType.Algarve })]
        FIXA_3_ANOS = 7,
        [EnumData(Name = "Fixa 4 anos", MasterIds = new int[] { (int)ProspectMortgageBrokerGoalType.Algarve })]
        FIXA_4_ANOS = 8,
        [EnumData(Name = "Fixa 5 anos", MasterIds = new int[] { (int)ProspectMortgageBrokerGoalType.Algarve })]
        FIXA_5_ANOS = 9,
        [EnumData(Name = "Fixa 10 anos", MasterIds = new int[] { (int)ProspectMortgageBrokerGoalType.Algarve })]
        FIXA_10_ANOS = 10,
        [EnumData(Name = "Fixa 15 anos", MasterIds = new int[] { (int)ProspectMortgageBrokerGoalType.Algarve })]
        FIXA_15_ANOS = 11,
        [EnumData(Name = "Fixa 20 anos", MasterIds = new int[] { (int)ProspectMortgageBrokerGoalType.Algarve })]
        FIXA_20_ANOS = 12,
        [EnumData(Name = "Fixa 25 anos", MasterIds = new int[] { (int)ProspectMortgageBrokerGoalType.Algarve })]
        FIXA_25_ANOS = 13,
        [EnumData(Name = "Fixa 30 anos", MasterIds = new int[] { (int)ProspectMortgageBrokerGoalType.Algarve })]
        FIXA_30_ANOS = 14,
        /// <summary>
        /// The shortest indexed term takes the highest code, 15, after the 30 year fixed rate at
        /// 14.
        /// </summary>
        [EnumData(Name = "Indexada 3 meses", MasterIds = new int[] { (int)ProspectMortgageBrokerGoalType.Algarve })]
        INDEXADA_EURIBOR_3_MES = 15,
    }
}
