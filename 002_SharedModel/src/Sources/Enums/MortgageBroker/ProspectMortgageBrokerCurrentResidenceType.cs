/*
 * Kinds of current residence, each carrying a Portuguese label in a Description attribute. Values
 * run from one to six, so an unset zero matches none. Enum.ToString gives the member name, such as
 * other, not its label.
 */
using System.ComponentModel;

namespace Valratra.Meldavo.SharedModel.Enums.MortgageBroker
{
    public enum ProspectMortgageBrokerCurrentResidenceType
    {
        [Description("Arrendada")]
        Leased = 1,
        [Description("Familia")]
        Family = 2,
        [Description("Habitação Profissional")]
        Professional_Housing = 3,
        [Description("Própria com Hipoteca")]
        Own_with_Mortgage = 4,
        [Description("Própria")]
        Own = 5,
        [Description("Outro")]
        other = 6
    }
}
