/*
 * Whether a prospect is a natural or a legal person, labelled in Portuguese through Description.
 */
using System.ComponentModel;

namespace Valratra.Meldavo.SharedModel.Enums.MortgageBroker
{
    public enum ProspectMortgageBrokerTypePerson
    {
        [Description("Pessoa Singular")]
        Personal = 1,
        [Description("Pessoa Coletiva")]
        Business = 2
    }
}
