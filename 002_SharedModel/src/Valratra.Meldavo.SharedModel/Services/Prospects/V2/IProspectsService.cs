using Valratra.Meldavo.SharedModel.Models.ConnectorShared;
using Valratra.Meldavo.SharedModel.Models.Prospects;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Prospect;
using Refit;
using System.Threading.Tasks;

namespace Valratra.Meldavo.SharedModel.Services.Prospects.V2
{
    public interface IProspectsService
    {
        /// <summary>
        /// Search for prospects using various filters along with keywords search and paging.
        /// </summary>
        /// <param name="request">Search request</param>
        [Get("/Prospect/v2/Prospect/Search")]
        Task<BaseListResponse<Prospect>> Search([Query] SearchProspectsRequest request);

        /// <summary>
        /// Create a new buyer
        /// </summary>
        [Post("/Prospect/v2/Prospect/Create2")]
        Task<BaseResponse<int>> Create2([Body] ProspectModel request);

        /// <summary>
        /// Creates a new prospect by a contact, creating or updating its contact,
        /// creating a new prospect if it doesn't exist or updating an existing one.
        /// </summary>
        [Post("/Prospect/v2/Prospect/CreateByContact")]
        Task<BaseResponse<int>> CreateByContact([Body] CreateByContactModel request);

        /// <summary>
        /// Creates a new prospect
        /// </summary>
        [Post("/Prospect/v2/Prospect")]
        Task<BaseResponse<int>> Create([Body] CreateProspectRequest request);

        /// <summary>
        /// List prospects
        /// </summary>
        [Get("/Prospect/v2/Prospect")]
        Task<BaseListResponse<ProspectListItem>> List([Query] ListProspectsRequest request);

        /// <summary>
        /// Retrieves a prospect
        /// </summary>
        [Get("/Prospect/v2/Prospect/{id}")]
        Task<BaseResponse<ProspectDetail>> Detail(int id);

        /// <summary>
        /// Retrieves a prospect for summary
        /// </summary>
        [Get("/Prospect/v1/Prospect/{id}/SummaryDetail")]
        Task<BaseResponse<ProspectSummaryDetail>> SummaryDetail(int id);

        /// <summary>
        /// Updates a prospect
        /// </summary>
        [Patch("/Prospect/v2/Prospect/{id}")]
        Task<BaseResponse<int>> Update(int id, [Body] UpdateProspectRequest request);

        /// <summary>
        /// Update the photo of a prospect
        /// </summary>
        /// <param name="id">Prospect id</param>
        /// <param name="request">New prospect photo</param>
        [Post("/Prospect/v2/Prospect/{id}/Photo")]
        Task<BaseResponse<UpdateProspectPhotoResponse>> UpdateProspectPhoto(int id, [Body] UpdateProspectPhotoRequest request);

        /// <summary>
        /// Update the video of a prospect
        /// </summary>
        /// <param name="id">Prospect id</param>
        /// <param name="request">New prospect video</param>
        [Post("/Prospect/v2/Prospect/{id}/Video")]
        Task<BaseResponse> UpdateProspectVideo(int id, [Body] UpdateProspectVideoRequest request);

        /// <summary>
        /// Download the photos of a prospect
        /// </summary>
        /// <param name="id">Prospect id</param>
        [Get("/Prospect/v2/Prospect/{id}/DownloadProspectPhotos")]
        Task<BaseResponse<DownloadProspectPhotoResponse>> DownloadProspectPhotos(int id);

        /// <summary>
        /// List the prospects with connectors errors
        /// </summary>
        /// <param name="request">Search request</param>
        [Get("/Prospect/v3/Prospect/ProspectsWithConnectorError")]
        Task<BaseListResponse<ProspectWithConnectorErrorListItem>> ProspectsWithConnectorError([Query] ProspectsWithConnectorsErrorsRequest request);

        /// <summary>
        /// Get the prospect detail with connectors errors
        /// </summary>
        /// <param name="id">Prospect id</param>
        [Get("/Prospect/v3/Prospect/{id}/ProspectWithConnectorError")]
        Task<BaseResponse<ProspectWithConnectorErrorItem>> ProspectsWithConnectorErrorDetail(int id);

        /// <summary>
        /// Validate the persisted prospect against the connectors requirements, returning errors
        /// if there are missing properties or the values are not correct.
        /// </summary>
        /// <param name="request">Validate prospect connector request</param>
        [Get("/Prospect/v3/Prospect/ValidateProspectConnector")]
        Task<BaseListResponse<ConnectorError>> ValidateProspectConnector([Query] ValidateProspectConnectorRequest request);

        /// <summary>
        /// Change the property visibility rule.
        /// </summary>
        /// <param name="number">Prospect number</param>
        /// <param name="statusId">Prospect status ID</param>
        [Get("/Prospect/v3/Prospect/{number}/{statusId}/ChangePropertyVisibilityRule")]
        Task<BaseResponse<int>> ChangePropertyVisibilityRule(string number, int? statusId);
    }
}
