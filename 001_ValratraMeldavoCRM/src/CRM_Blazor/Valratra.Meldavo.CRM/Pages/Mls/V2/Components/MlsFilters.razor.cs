/*
 * Code-behind for an MLS listing filter panel whose handlers edit the FiltersModel passed in by
 * the parent. Choosing an agency loads that agency's agents, and choosing a property type adds its
 * sub-types from ReferenceData. The area and construction-year handlers keep the two ends of each
 * range from crossing. Applying counts the filled criteria, flattens the model into a
 * ListMlsRequest with comma-joined id lists, and reports both the count and the request to the
 * parent through CloseFilters and ApplyFilters. Clearing resets the model and reports the same way
 * with a count of zero.
 */
#nullable enable

using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Valratra.Meldavo.CRM.Pages.Mls.V2.Models;
using Valratra.Meldavo.CRM.Resources.Listing;
using Valratra.Meldavo.SharedModel.Models.Agents;
using Valratra.Meldavo.SharedModel.Models.Common;
using Valratra.Meldavo.SharedModel.Models.Mls;
using Valratra.Meldavo.SharedModel.Operations.Agent;
using Valratra.Meldavo.SharedModel.Operations.Listing;
using Valratra.Meldavo.SharedModel.Services.Agent.V2;
using Syncfusion.Blazor.Calendars;
using Syncfusion.Blazor.DropDowns;
using Syncfusion.Blazor.Navigations;

namespace Valratra.Meldavo.CRM.Pages.Mls.V2.Components;

public partial class MlsFilters
{
    [Parameter] public MlsFiltersModel FiltersModel { get; set; }

    [Parameter] public string filterDisplay { get; set; }

    [Parameter] public MlsReferenceDataResult ReferenceData { get; set; }

    [Parameter] public bool SidebarFilterToggle { get; set; }
    [Parameter] public EventCallback<ListMlsRequest> ApplyFilters { get; set; }
    [Parameter] public EventCallback<int> CloseFilters { get; set; }

    /// <summary>
    /// Private alias over the ActiveFilters parameter, so the counting below writes the component's
    /// ActiveFilters property.
    /// </summary>
    private int NumberActiveFilters
    {
        get => ActiveFilters;
        set => ActiveFilters = value;
    }

    [Parameter] public int ActiveFilters { get; set; }

    /// <summary>
    /// Options for the agent dropdown; null until an agency is chosen, then replaced on each agency
    /// change.
    /// </summary>
    private List<AgentItem>? Agents { get; set; }
    /// <summary>
    /// Sub-type options for the chosen property types; starts empty and only grows through
    /// OnPropertyTypeChange.
    /// </summary>
    private List<TypeIdDescriptionModel>? PropertySubTypes { get; set; } = new();

    [Inject] private IAgentService? AgentService { get; set; }
    [Inject] private IStringLocalizer<List>? Loc { get; set; }

    /// <summary>
    /// Picker references captured from markup; the open handlers set their Min and Max, so they
    /// must be bound before a picker opens.
    /// </summary>
    private SfDatePicker<DateTime?> _constructionYearToDatePickerRef;
    private SfDatePicker<DateTime?> _constructionYearFromDatePickerRef;

    private async Task OnAgencyChange(SelectEventArgs<TypeIdDescriptionModel> args)
    {
        try
        {
            // The previous agent is reset because it belonged to the old agency.
            FiltersModel.AgencySelected = args.ItemData!.Id;
            FiltersModel.AgentSelected = default;

            if (Agents is { Count: > 0 })
            {
                Agents.Clear();
            }

            // Requests one page of up to 1000 agents for the chosen agency.
            var loadAgentsResult = await AgentService!.ListByFilter(new ListAgentsRequest
            {
                AgencyId = FiltersModel.AgencySelected,
                PageSize = 1000
            });

            if (!loadAgentsResult.IsSuccess)
            {
                // A failed result becomes an exception so it reaches the catch below.
                throw new Exception(loadAgentsResult.Errors.ToString());
            }

            // Sorted by ShortName for display in the dropdown.
            Agents = loadAgentsResult.Items.OrderBy(o => o.ShortName).ToList();
        }
        catch (Exception e)
        {
            // Logged to the console and rethrown, so the caller still sees the failure.
            Console.WriteLine(e);
            throw;
        }
    }


    private async Task OnPropertyTypeChange(SelectEventArgs<TypeIdDescriptionModel> args)
    {
        try
        {
            // A cleared selection carries no item data, so nothing is added then.
            if (args.ItemData != null)
            {
                // Appends the reference sub-types whose ParentId matches the chosen type's Id;
                // existing entries are kept, so picking two types lists the sub-types of both.
                PropertySubTypes!.AddRange(ReferenceData.PropertySubTypes
                    .Where(w => args.ItemData.Id == w.ParentId).ToList());
            }
        }
        catch (Exception e)
        {
            Console.WriteLine(e);
            throw;
        }

        // Re-render so the sub-type dropdown shows the added items.
        StateHasChanged();
    }

    private void ApplyFiltersHandler()
    {
        // Each criterion adds one however many values it holds, e.g. three property types plus a
        // min area give 2.
        NumberActiveFilters = 0;

        if (FiltersModel.AgencySelected != null) NumberActiveFilters++;
        // AgentSelected is a string and clearing sets it to "", so this uses a whitespace check
        // rather than a null check.
        if (!string.IsNullOrWhiteSpace(FiltersModel.AgentSelected))
        {
            NumberActiveFilters++;
        }

        if (FiltersModel.PropertyTypes is { Count: > 0 }) NumberActiveFilters++;
        if (FiltersModel.PropertySubType != null) NumberActiveFilters++;
        if (FiltersModel.Bathrooms != null) NumberActiveFilters++;
        if (FiltersModel.PropertyStatus is { Count: > 0 }) NumberActiveFilters++;
        if (FiltersModel.Amenities is { Count: > 0 }) NumberActiveFilters++;
        if (FiltersModel.ViewType != null) NumberActiveFilters++;
        if (FiltersModel.OrientationType != null) NumberActiveFilters++;

        if (FiltersModel.MinNetArea != null) NumberActiveFilters++;
        if (FiltersModel.MaxNetArea != null) NumberActiveFilters++;
        if (FiltersModel.ConstructionYearFrom != null) NumberActiveFilters++;
        if (FiltersModel.ConstructionYearTo != null) NumberActiveFilters++;
        if (FiltersModel.LifeStyle is { Count: > 0 }) NumberActiveFilters++;

        // With nothing selected, no request is built and neither callback is invoked.
        if (NumberActiveFilters == 0)
        {
            return;
        }

        // Multi-value selections become comma-joined id strings, e.g. property types 3 and 7 give
        // "3,7"; empty lists become null.
        var applyFilters = new ListMlsRequest
        {
            AgencySelected = FiltersModel.AgencySelected,
            AgentId = FiltersModel.AgentSelected,
            PropertyTypes =
                FiltersModel.PropertyTypes?.Count > 0
                    ? string.Join(",", FiltersModel.PropertyTypes.Select(s => s.ToString()))
                    : null,
            PropertySubTypes = FiltersModel.PropertySubType != null
                ? FiltersModel.PropertySubType.Value.ToString()
                : null,
            BathroomsFrom = FiltersModel.Bathrooms,
            PropertyStatus = FiltersModel.PropertyStatus?.Count > 0
                ? string.Join(",", FiltersModel.PropertyStatus.Select(s => s.ToString()))
                : null,
            AmenityTypes = FiltersModel.Amenities?.Count > 0
                ? string.Join(",", FiltersModel.Amenities)
                : null,
            ViewTypeId = FiltersModel.ViewType,
            OrientationTypeId = FiltersModel.OrientationType,
            AreaNetFrom = FiltersModel.MinNetArea != null ? (decimal)FiltersModel.MinNetArea : null,
            AreaNetTo = FiltersModel.MaxNetArea != null ? (decimal)FiltersModel.MaxNetArea : null,
            ConstructionYearFrom = FiltersModel.ConstructionYearFrom,
            ConstructionYearTo = FiltersModel.ConstructionYearTo,
            LifeStyleTypes = FiltersModel.LifeStyle?.Count > 0
                ? string.Join(",", FiltersModel.LifeStyle.Select(s => s.ToString()))
                : null
        };

        // Both callbacks are started without being awaited; the count goes out first, then the
        // request.
        CloseFilters.InvokeAsync(NumberActiveFilters);
        ApplyFilters.InvokeAsync(applyFilters);
        SidebarFilterToggle = false;
    }

    private void OpenConstructionYearToHandler()
    {
        if (FiltersModel.ConstructionYearFrom.HasValue)
        {
            // Keeps the "to" picker from going earlier than the chosen "from" date.
            _constructionYearToDatePickerRef.Min = FiltersModel.ConstructionYearFrom.Value;
        }
        else
        {
            // new DateTime(1) is one tick after DateTime.MinValue, so with no "from" date the
            // lower bound is effectively open.
            _constructionYearToDatePickerRef.Min = new DateTime(1);
        }
    }

    private void OpenConstructionYearFromHandler()
    {
        if (FiltersModel.ConstructionYearTo.HasValue)
        {
            // Keeps the "from" picker from passing the chosen "to" date; with no "to" date it is
            // capped at today.
            _constructionYearFromDatePickerRef.Max = FiltersModel.ConstructionYearTo.Value;
        }
        else
        {
            _constructionYearFromDatePickerRef.Max = DateTime.Today;
        }
    }

    private void MinNetAreaInputHandler()
    {
        // Raises max to match a larger min, e.g. max 80 and min 120 make max 120; a null or zero
        // max counts as unset and is left alone.
        if (FiltersModel.MaxNetArea is > 0
            && FiltersModel.MaxNetArea < FiltersModel.MinNetArea)
        {
            FiltersModel.MaxNetArea = FiltersModel.MinNetArea;
        }
    }

    private void MaxNetAreaInputHandler()
    {
        // Mirror of the min handler: lowers min to a smaller max, e.g. min 120 and max 80 make min
        // 80; a null or zero min is left alone.
        if (FiltersModel.MinNetArea is > 0
            && FiltersModel.MinNetArea > FiltersModel.MaxNetArea)
        {
            FiltersModel.MinNetArea = FiltersModel.MaxNetArea;
        }
    }

    private void ClearFiltersHandler()
    {
        // Lists are replaced with new empty ones rather than set to null, so later Count checks
        // see empty lists.
        FiltersModel.AgencySelected = default;
        FiltersModel.AgentSelected = "";
        FiltersModel.PropertyTypes = new List<int>();
        FiltersModel.PropertySubType = default;
        FiltersModel.Bathrooms = default;
        FiltersModel.PropertyStatus = new List<int>();
        FiltersModel.Amenities = new List<int>();
        FiltersModel.ViewType = default;
        FiltersModel.OrientationType = default;
        FiltersModel.MinNetArea = default;
        FiltersModel.MaxNetArea = default;
        FiltersModel.ConstructionYearFrom = default;
        FiltersModel.ConstructionYearTo = default;
        FiltersModel.LifeStyle = new List<int>();
        NumberActiveFilters = 0;

        // Built from the just-reset model, so it carries the reset values to the parent.
        var applyFilters = new ListMlsRequest
        {
            AgencySelected = FiltersModel.AgencySelected,
            AgentId = FiltersModel.AgentSelected,
            PropertyTypes =
                FiltersModel.PropertyTypes?.Count > 0
                    ? string.Join(",", FiltersModel.PropertyTypes.Select(s => s.ToString()))
                    : null,
            PropertySubTypes = FiltersModel.PropertySubType != null
                ? FiltersModel.PropertySubType.ToString()
                : null,
            BathroomsFrom = FiltersModel.Bathrooms,
            PropertyStatus = FiltersModel.PropertyStatus?.Count > 0
                ? string.Join(",", FiltersModel.PropertyStatus.Select(s => s.ToString()))
                : null,
            AmenityTypes = FiltersModel.Amenities?.Count > 0
                ? string.Join(",", FiltersModel.Amenities)
                : null,
            ViewTypeId = FiltersModel.ViewType,
            OrientationTypeId = FiltersModel.OrientationType,
            AreaNetFrom = FiltersModel.MinNetArea != null ? (decimal)FiltersModel.MinNetArea : null,
            AreaNetTo = FiltersModel.MaxNetArea != null ? (decimal)FiltersModel.MaxNetArea : null,
            ConstructionYearFrom = FiltersModel.ConstructionYearFrom,
            ConstructionYearTo = FiltersModel.ConstructionYearTo,
            LifeStyleTypes = FiltersModel.LifeStyle?.Count > 0
                ? string.Join(",", FiltersModel.LifeStyle.Select(s => s.ToString()))
                : null
        };

        // Unlike apply, clearing notifies the parent even though the count is zero.
        CloseFilters.InvokeAsync(NumberActiveFilters);
        ApplyFilters.InvokeAsync(applyFilters);
        SidebarFilterToggle = false;
    }

    /// <summary>
    /// Closing the sidebar reports the current count without sending a new request.
    /// </summary>
    private void OnCLoseSideBar(Syncfusion.Blazor.Navigations.EventArgs obj)
    {
        CloseFilters.InvokeAsync(NumberActiveFilters);
    }
}
