/*
 * A Refit client for MortgageBroker v1 lookup data. It offers one filtered list of types and
 * parameterless GETs for loan, purchase, property type, property location, financing, commission
 * month and goal options, each returning EnumDataItem lists. It also has a Euribor list that
 * returns its own tax type item.
 */
using Valratra.Meldavo.SharedModel.Enums;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.ProspectTypes;
using Valratra.Meldavo.SharedModel.Services.Shared;
using Refit;
using System.Threading.Tasks;

namespace Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1
{
    public interface IProspectMortgageBrokerTypesService
    {
        /// <summary>
        /// This route sits beside, not under, the ProspectMortgageBrokerTypes/ prefix that the
        /// other calls use. Its result is wrapped in Response rather than BaseListResponse, and
        /// [Query] flattens the request's properties into the query string.
        /// </summary>
        [Get("/MortgageBroker/v1/ProspectMortgageBrokerTypesList")]
        Task<Response<ProspectMortgageBrokerTypesItem>> List(
            [Query] ProspectMortgageBrokerTypesRequest request);

        [Get("/MortgageBroker/v1/ProspectMortgageBrokerTypes/LoanTypeList")]
        Task<BaseListResponse<EnumDataItem>> ListLoanTypes();

        [Get("/MortgageBroker/v1/ProspectMortgageBrokerTypes/PurchaseTypeList")]
        Task<BaseListResponse<EnumDataItem>> ListPurchaseType();

        [Get("/MortgageBroker/v1/ProspectMortgageBrokerTypes/PropertyTypeList")]
        Task<BaseListResponse<EnumDataItem>> ListPropertyType();
        
        [Get("/MortgageBroker/v1/ProspectMortgageBrokerTypes/PropertyLocationList")]
        Task<BaseListResponse<EnumDataItem>> ListPropertyLocation();

        [Get("/MortgageBroker/v1/ProspectMortgageBrokerTypes/FinancingTypeList")]
        Task<BaseListResponse<EnumDataItem>> ListFinancingType();

        [Get("/MortgageBroker/v1/ProspectMortgageBrokerTypes/CommissionMonthTypeList")]
        Task<BaseListResponse<EnumDataItem>> ListCommissionMonthType();

        [Get("/MortgageBroker/v1/ProspectMortgageBrokerTypes/GoalList")]
        Task<BaseListResponse<EnumDataItem>> ListGoalType();

        /// <summary>
        /// This route lacks the List suffix that its sibling routes use, and its item type differs
        /// from EnumDataItem.
        /// </summary>
        [Get("/MortgageBroker/v1/ProspectMortgageBrokerTypes/EuriborTaxType")]
        Task<BaseListResponse<ProspectMortgageBrokersTaxType>> ListEuriborTaxType();
    }
}
