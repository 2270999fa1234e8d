/*
 * Relation of a further person to the main contact, labelled in Portuguese through Description
 * attributes. The values run from one to seven, so an unset zero matches no member.
 */
using System.ComponentModel;

namespace Valratra.Meldavo.SharedModel.Enums.MortgageBroker
{
    public enum ProspectMortgageBrokerMainContactRelation
    {
        [Description("Cônjuge")]
        Spouse = 1,
        [Description("União de Facto")]
        Fact_union = 2,
        [Description("Co-Proprietário")]
        Co_owner = 3,
        [Description("Ascendente")]
        Ascendant = 4,
        [Description("Descendente")]
        Descendent = 5,
        [Description("Familiar 2º Grau")]
        Second_degree_family = 6,
        [Description("Outro")]
        other = 7
    }
}
