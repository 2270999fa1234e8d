/*
 * Declares a Refit client for yearly management reports: sales forecasts and last-year
 * comparisons, business plan control, price and commission comparison, exclusive contracts,
 * recruitment and agent billing. Each call takes the year as a query parameter. List-shaped
 * reports come back in BaseListResponse, and single reports come back in BaseResponse.
 */
using Valratra.Meldavo.SharedModel.Models.Listing;
using Valratra.Meldavo.SharedModel.Models.Management;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Listing;
using Refit;
using System.Threading.Tasks;

namespace Valratra.Meldavo.SharedModel.Services.Management.V1
{
    public interface IManagementService
    {
        /// <summary>
        /// year is not a route placeholder, so SalesForecastBroker(y) requests
        /// .../SalesForecastBroker?year=y. The other reports here build their URLs the same way.
        /// </summary>
        [Get("/Management/v1/Management/SalesForecastBroker")]
        Task<BaseResponse<SalesForecastModel>> SalesForecastBroker(int year);

        [Get("/Management/v1/Management/SalesRealLastYearCompareBroker")]
        Task<BaseResponse<SalesRealLastYearCompareModel>> SalesRealLastYearCompareBroker(int year);

        [Get("/Management/v1/Management/BusinessPlanControlYearDownload")]
        Task<BaseListResponse<BusinessPlanModel>> BusinessPlanControlYearDownload(int year);

        [Get("/Management/v1/Management/PropertyPriceCommissionComparison")]
        Task<BaseResponse<PropertyPriceCommissionComparisonModel>> PropertyPriceCommissionComparison(int year);

        [Get("/Management/v1/Management/ExclusiveContractForecast")]
        Task<BaseResponse<ExclusiveContractForecastModel>> ExclusiveContractForecast(int year);

        /// <summary>
        /// This is the only report with a second filter, so its request carries both year and
        /// businessTypeId as query parameters.
        /// </summary>
        [Get("/Management/v1/Management/ExclusiveAgentsList")]
        Task<BaseListResponse<ExclusiveAgentsItem>> ExclusiveAgentsList(int year, int businessTypeId);

        [Get("/Management/v1/Management/Recruitment")]
        Task<BaseResponse<RecruitmentModel>> Recruitment(int year);

        [Get("/Management/v1/Management/BillingAgents")]
        Task<BaseListResponse<BillingAgentsItem>> BillingAgents(int year);
    }
}
