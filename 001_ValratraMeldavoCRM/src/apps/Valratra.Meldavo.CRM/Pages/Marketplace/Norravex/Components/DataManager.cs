/*
 * Feeds Syncfusion grids from the contact and match list services. ReadAsync turns the grid's skip
 * and take into a 1-based page on the bound request, reports the updated request through
 * ParamsChanged, and then calls the service chosen by the request's runtime type. The parent page
 * owns Params and shares it with this adaptor, so the page is written onto the parent's own
 * request object. A null request, a failed response or a null response yields an empty page, and a
 * request type with no matching service throws NotSupportedException.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using Syncfusion.Blazor;
using Syncfusion.Blazor.Data;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Match;
using Valratra.Meldavo.SharedModel.Operations.Norravex;
using Valratra.Meldavo.SharedModel.Services.Match.V1;
using NorravexContactService = Valratra.Meldavo.SharedModel.Services.Norravex.V1.IContactService;

namespace Valratra.Meldavo.CRM.Pages.Marketplace.Norravex.Components;

/// <summary>
/// Custom adaptor of the grids that page through a list request: the grid's page goes into <see cref="Params"/>
/// (1-based PageIndex, PageSize) and the list service of the request type reads it.
/// </summary>
public class DataManager<TParams> : DataAdaptor where TParams : BaseRequest
{
    /// <summary>
    /// Services are resolved inside the switch, so each one is needed only when a request of its
    /// type is actually read.
    /// </summary>
    [Inject]
    private IServiceProvider Services { get; set; }

    [Parameter]
    public TParams Params { get; set; }

    [Parameter]
    public EventCallback<TParams> ParamsChanged { get; set; }

    public override async Task<object> ReadAsync(DataManagerRequest dataManagerRequest, string key = null)
    {
        // With no request there is no service call and ParamsChanged is not raised, so the grid
        // gets an empty page with a count of 0.
        if (Params == null)
        {
            return Result(new List<object>(), 0, dataManagerRequest);
        }

        // A Take of 0 means the grid asked for no paging, so the request keeps its own PageIndex
        // and PageSize; this also avoids a division by zero.
        if (dataManagerRequest.Take > 0)
        {
            Params.PageSize = dataManagerRequest.Take;
            // Example: Skip 40 and Take 20 give PageSize 20 and PageIndex 40 / 20 + 1 = 3.
            Params.PageIndex = dataManagerRequest.Skip / dataManagerRequest.Take + 1;
        }
        // ParamsChanged is raised on every read, before the service call, so the parent sees the
        // page that is about to be requested.
        await ParamsChanged.InvokeAsync(Params);

        // The arm is picked by the runtime type of Params, so a broader TParams still works as
        // long as the instance is one of these two requests.
        return Params switch
        {
            ListContactRequest request => Read(await Services.GetRequiredService<NorravexContactService>().List(request), dataManagerRequest),
            ListMatchRequest request => Read(await Services.GetRequiredService<IMatchService>().MatchList(request), dataManagerRequest),
            _ => throw new NotSupportedException($"No list service reads {typeof(TParams).Name}."),
        };
    }

    /// <summary>
    /// When the service leaves TotalCount null, the number of returned items becomes the count, so
    /// the pager then sees only the current page.
    /// </summary>
    private static object Read<TItem>(BaseListResponse<TItem> response, DataManagerRequest dataManagerRequest) =>
        response != null && response.IsSuccess
            ? Result(response.Items, response.TotalCount ?? response.Items.Count(), dataManagerRequest)
            : Result(new List<TItem>(), 0, dataManagerRequest);

    /// <summary>
    /// When the grid asks for counts it expects a DataResult; otherwise it expects the bare
    /// records.
    /// </summary>
    private static object Result(System.Collections.IEnumerable items, int count, DataManagerRequest dataManagerRequest) =>
        dataManagerRequest.RequiresCounts ? new DataResult { Result = items, Count = count } : items;
}
