/*
 * Goal codes named after regions, each with a Portuguese label and all in MasterIds group 1. The
 * values are codes, so they skip: 1 to 3, then 6, then 1025 to 1027.
 */
using Valratra.Meldavo.SharedModel.Common.Attributes;

namespace Valratra.Meldavo.SharedModel.Enums.MortgageBroker
{
    /// <summary>
    /// The rate-type enum casts Algarve into its MasterIds, so renumbering Algarve changes those
    /// entries too.
    /// </summary>
    public enum ProspectMortgageBrokerGoalType
    {
        /////////////////////////////////////////////////////
        // Códigos Baseados na documentação do Campo:      //
        // idFinalidade.                                    //
        //-------------------------------------------------//
        // Portugal                                        //
        //-------------------------------------------------//
        [EnumData(Name = "Algarve", MasterIds = new int[] { 1 })]
        Algarve = 1,
        [EnumData(Name = "Centro", MasterIds = new int[] { 1 })]
        Centro = 2,
        [EnumData(Name = "Ilhas", MasterIds = new int[] { 1 })]
        Ilhas = 3,
        [EnumData(Name = "Norte", MasterIds = new int[] { 1 })]
        Norte = 6,
        /// <summary>
        /// The jump to 1025 belongs to the code list. Closing the gap would change the meaning of
        /// these values.
        /// </summary>
        [EnumData(Name = "Distrito de Setúbal/Alentejo", MasterIds = new int[] { 1 })]
        DistritoSetubalAlentejo = 1025,
        [EnumData(Name = "AML Grupo 1", MasterIds = new int[] { 1 })]
        AMLGroup1 = 1026,
        [EnumData(Name = "AML Grupo 2", MasterIds = new int[] { 1 })]
        AMLGroup2 = 1027,
    }
}
