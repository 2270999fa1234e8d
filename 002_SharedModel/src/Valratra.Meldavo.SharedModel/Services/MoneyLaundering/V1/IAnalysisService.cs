/*
 * Describes the client contract for money-laundering analyses, which Refit implements as HTTP
 * calls under /MoneyLaundering/v1/Analysis. An analysis is created from a prospective seller or
 * buyer id, and the create call returns an int. The other analysis routes take an {AnalysisId} to
 * read, update or submit the analysis, manage its property, persons and companies, list
 * statements, create an invoice and download the result. Lookup lists take no parameters. A
 * separate group lists, resets, marks as processing and evaluates transaction analyses by their
 * own id. Results come wrapped in BaseResponse or BaseListResponse envelopes.
 */
using System.Threading.Tasks;
using Valratra.Meldavo.SharedModel.Models.MoneyLaundering;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.MoneyLaundering;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.MoneyLaundering.V1
{
    /// <summary>
    /// Route placeholders such as {AnalysisId} must match the method parameter names exactly for
    /// Refit to substitute them.
    /// </summary>
    public interface IAnalysisService
    {
        [Get("/MoneyLaundering/v1/Analysis/DetailById/{AnalysisId}")]
        Task<BaseResponse<DetailModel>> DetailById(int AnalysisId);

        /// <summary>
        /// The full DetailModel goes as the body, while the route identifies which analysis it
        /// updates.
        /// </summary>
        [Put("/MoneyLaundering/v1/Analysis/{AnalysisId}/Update")]
        Task<BaseResponse> Update(int AnalysisId, [Body] DetailModel request);

        /// <summary>
        /// {Id} is bound from the parameter Id, and the int in the envelope is the create result.
        /// </summary>
        [Post("/MoneyLaundering/v1/Analysis/CreateByProspectSellerId/{Id}")]
        Task<BaseResponse<int>> CreateByProspectSellerId(int Id); 
        
        /// <summary>
        /// Same shape as the seller variant; only the route segment differs.
        /// </summary>
        [Post("/MoneyLaundering/v1/Analysis/CreateByProspectBuyerId/{Id}")]
        Task<BaseResponse<int>> CreateByProspectBuyerId(int Id);
        
        /// <summary>
        /// The analysis id is in the route and the submission details go in the SubmitRequest body.
        /// </summary>
        [Post("/MoneyLaundering/v1/Analysis/{AnalysisId}/Submit")]
        Task<BaseResponse> Submit(int AnalysisId, [Body] SubmitRequest request);
        
        /// <summary>
        /// The result file arrives as a byte array inside the response envelope, so it is
        /// deserialized from the body rather than read as a stream.
        /// </summary>
        [Get("/MoneyLaundering/v1/Analysis/DownloadResult/{AnalysisId}")]
        Task<BaseResponse<byte[]>> DownloadResult(int AnalysisId);

        /// <summary>
        /// Despite the name, this returns a single PropertyModel in a BaseResponse, not a list
        /// envelope.
        /// </summary>
        [Get("/MoneyLaundering/v1/Analysis/{AnalysisId}/PropertyList")]
        Task<BaseResponse<PropertyModel>> PropertyList(int AnalysisId);

        /// <summary>
        /// Add and update send the same PropertyModel; the route names only the analysis.
        /// </summary>
        [Post("/MoneyLaundering/v1/Analysis/{AnalysisId}/PropertyAdd")]
        Task<BaseResponse> PropertyAdd(int AnalysisId, [Body] PropertyModel request);

        [Put("/MoneyLaundering/v1/Analysis/{AnalysisId}/PropertyUpdate")]
        Task<BaseResponse> PropertyUpdate(int AnalysisId, [Body] PropertyModel request);

        [Get("/MoneyLaundering/v1/Analysis/{AnalysisId}/PersonList")]
        Task<BaseListResponse<PersonModel>> PersonList(int AnalysisId);

        [Get("/MoneyLaundering/v1/Analysis/{AnalysisId}/PersonById/{PersonId}")]
        Task<BaseResponse<PersonModel>> PersonById(int AnalysisId, int PersonId);

        [Post("/MoneyLaundering/v1/Analysis/{AnalysisId}/PersonAdd")]
        Task<BaseResponse> PersonAdd(int AnalysisId, [Body] PersonModel request);

        [Put("/MoneyLaundering/v1/Analysis/{AnalysisId}/PersonUpdate")]
        Task<BaseResponse> PersonUpdate(int AnalysisId, [Body] PersonModel request);

        /// <summary>
        /// PersonId is not in the route template, so Refit sends it as a query parameter, for
        /// example .../PersonDelete?PersonId=7.
        /// </summary>
        [Delete("/MoneyLaundering/v1/Analysis/{AnalysisId}/PersonDelete")]
        Task<BaseResponse> PersonDelete(int AnalysisId, int PersonId);
        
        [Get("/MoneyLaundering/v1/Analysis/{AnalysisId}/CompanyList")]
        Task<BaseListResponse<CompanyModel>> CompanyList(int AnalysisId);

        /// <summary>
        /// Both ids are route placeholders, so a company is addressed within its analysis.
        /// </summary>
        [Get("/MoneyLaundering/v1/Analysis/{AnalysisId}/CompanyById/{CompanyId}")]
        Task<BaseResponse<CompanyModel>> CompanyById(int AnalysisId, int CompanyId);

        [Post("/MoneyLaundering/v1/Analysis/{AnalysisId}/CompanyAdd")]
        Task<BaseResponse> CompanyAdd(int AnalysisId, [Body] CompanyModel request);

        [Put("/MoneyLaundering/v1/Analysis/{AnalysisId}/CompanyUpdate")]
        Task<BaseResponse> CompanyUpdate(int AnalysisId, [Body] CompanyModel request);

        /// <summary>
        /// As with PersonDelete, CompanyId is absent from the route and goes in the query string.
        /// </summary>
        [Delete("/MoneyLaundering/v1/Analysis/{AnalysisId}/CompanyDelete")]
        Task<BaseResponse> CompanyDelete(int AnalysisId, int CompanyId);

        /// <summary>
        /// The route names an agency, but no parameter carries one, so the caller does not choose
        /// it here.
        /// </summary>
        [Get("/MoneyLaundering/v1/Analysis/StatementListByAgency")]
        Task<BaseListResponse<StatementModel>> StatementListByAgency();

        [Get("/MoneyLaundering/v1/Analysis/{AnalysisId}/StatementListById")]
        Task<BaseListResponse<StatementModel>> StatementListById(int AnalysisId);

        /// <summary>
        /// Products, professions and activities are parameterless lookup lists.
        /// </summary>
        [Get("/MoneyLaundering/v1/Analysis/Products")]
        Task<BaseListResponse<ProductModel>> Products();

        /// <summary>
        /// The invoice details go in the body, and the new record's int comes back in the envelope.
        /// </summary>
        [Post("/MoneyLaundering/v1/Analysis/{AnalysisId}/CreateInvoice")]
        Task<BaseResponse<int>> CreateInvoice(int AnalysisId, [Body] InvoiceRequest request);

        [Get("/MoneyLaundering/v1/Analysis/Professions")]
        Task<BaseListResponse<ProfessionModel>> Professions();

        [Get("/MoneyLaundering/v1/Analysis/Activities")]
        Task<BaseListResponse<ActivityModel>> Activities();
		
        /// <summary>
        /// The transaction analysis calls take their own id through {id}, not the {AnalysisId} of
        /// the routes above.
        /// </summary>
        [Get("/MoneyLaundering/v1/Analysis/TransactionMoneyLaunderingAnalysisList")]
        Task<BaseListResponse<TransactionMoneyLaunderingAnalysisListDto>> TransactionMoneyLaunderingAnalysisList();

        [Get("/MoneyLaundering/v1/Analysis/ProcessInvoiceToProductStatement")]
        Task<BaseListResponse<TransactionMoneyLaunderingAnalysisInvoiceToProductStatementDto>> ProcessInvoiceToProductStatement();
        
        /// <summary>
        /// Reset and status change are PUTs without a body, and each reports its outcome as a bool.
        /// </summary>
        [Put("/MoneyLaundering/v1/Analysis/TransactionMoneyLaunderingAnalysisReset/{id}")]
        Task<BaseResponse<bool>> TransactionMoneyLaunderingAnalysisReset(int id);

        [Put("/MoneyLaundering/v1/Analysis/TransactionMoneyLaunderingAnalysisUpdateStatusToProcessing/{id}")]
        Task<BaseResponse<bool>> TransactionMoneyLaunderingAnalysisUpdateStatusToProcessing(int id);

        /// <summary>
        /// Evaluation combines the route id with an input model in the body and returns a bool.
        /// </summary>
        [Put("/MoneyLaundering/v1/Analysis/TransactionMoneyLaunderingAnalysisEvaluate/{id}")]
        Task<BaseResponse<bool>> TransactionMoneyLaunderingAnalysisEvaluate(int id, [Body] TransactionMoneyLaunderingAnalysisEvaluateInputModel request);
    }
}
