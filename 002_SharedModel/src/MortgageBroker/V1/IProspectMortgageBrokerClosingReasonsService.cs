/*
 * Declares a Refit client with a single GET that lists closing reasons, with its filter object
 * spread into the query string by [Query].
 */
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.ClosingReasons;
using Refit;


namespace Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1
{
    public interface IProspectMortgageBrokerClosingReasonsService
    {

        [Get("/MortgageBroker/v1/ProspectMortgageBrokerClosingReasons")]
        Task<BaseListResponse<ProspectMortgageBrokerClosingReasonsItem>> List([Query] ListProspectMortgageBrokerClosingReasonsRequest request);

    }
}
