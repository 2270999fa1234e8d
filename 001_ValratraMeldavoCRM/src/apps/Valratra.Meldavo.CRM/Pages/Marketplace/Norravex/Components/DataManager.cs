using Microsoft.Extensions.DependencyInjection;
using Syncfusion.Blazor;
using Syncfusion.Blazor.Data;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Match;
using Valratra.Meldavo.SharedModel.Services.Match.V1;

namespace Valratra.Meldavo.CRM.Pages.Marketplace.Norravex.Components
{
    /// <summary>
    /// The custom adaptor of the list grids: puts the grid's page into the list request (Params), tells the page
    /// (ParamsChanged) and reads that page from the service the request belongs to.
    /// </summary>
    public class DataManager<TParams> : DataAdaptor where TParams : BaseRequest
    {
        [Inject] private IServiceProvider Services { get; set; }

        [Parameter] public TParams Params { get; set; }
        [Parameter] public EventCallback<TParams> ParamsChanged { get; set; }

        public override async Task<object> ReadAsync(DataManagerRequest dataManagerRequest, string key = null)
        {
            if (dataManagerRequest.Take > 0)
            {
                Params.PageSize = dataManagerRequest.Take;
                Params.PageIndex = dataManagerRequest.Skip / dataManagerRequest.Take + 1;
            }
            await ParamsChanged.InvokeAsync(Params);

            var (items, count) = Params switch
            {
                ListMatchRequest match => Page(await Services.GetRequiredService<IMatchService>().MatchList(match)),
                _ => throw new NotSupportedException($"No list service reads {typeof(TParams).Name}."),
            };
            return dataManagerRequest.RequiresCounts ? new DataResult { Result = items, Count = count } : items;
        }

        private static (System.Collections.IEnumerable Items, int Count) Page<TItem>(BaseListResponse<TItem> response) =>
            response is { IsSuccess: true }
                ? (response.Items ?? new List<TItem>(), response.TotalCount ?? response.Items?.Count ?? 0)
                : (new List<TItem>(), 0);
    }
}
