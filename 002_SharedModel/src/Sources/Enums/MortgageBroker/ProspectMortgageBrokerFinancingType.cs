using Valratra.Meldavo.SharedModel.Common.Attributes;

namespace Valratra.Meldavo.SharedModel.Enums.MortgageBroker
{
    public enum ProspectMortgageBrokerFinancingType
    {
        [EnumData(Name = "Para uma pessoa", MasterIds = new int[] { 1, 2 })]
        OnePerson = 1,
        [EnumData(Name = "Para duas pessoas", MasterIds = new int[] { 1, 2 })]
        TwoPeople = 2,
        // named by the CRM's feasibility page (a client with a spouse: a deed of shared property)
        PublicDeedSharedProperty = 3
    }
}
