/*
 * Backs a Blazor page that searches listing records and shows the results in pages of 12. On first
 * load it fetches reference lists for the filter dropdowns, resets every filter, runs one search
 * and counts the active filters. Event handlers change the Filter* properties and then call
 * LoadData. LoadData turns those properties into the shared ListMlsRequest through
 * ApplyListMlsRequestFilter, sends it to MlsService.Search, and keeps the returned items and page
 * counters. That one request object is reused from search to search and is replaced only by
 * ClearAllSearchFields, so what a search sends can depend on earlier searches.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.CRM.Shared.Configurations;
using Valratra.Meldavo.CRM.Shared.Models;
using Valratra.Meldavo.SharedModel.Models.Agency;
using Valratra.Meldavo.SharedModel.Models.Agents;
using Valratra.Meldavo.SharedModel.Models.Listing;
using Valratra.Meldavo.SharedModel.Models.ReferenceData;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Listing;
using Valratra.Meldavo.SharedModel.Services.ReferenceData.V2;
using Newtonsoft.Json;
using static Valratra.Meldavo.CRM.Pages.Mls.List;

namespace Valratra.Meldavo.CRM.Pages.Mls;

[Authorize]
[Route("/mls")]
[Route("/mls/{InetUserId}")]
public partial class List : PageComponentBase
{
    [Inject] IReferenceDataService ReferenceDataService { get; set; } = default!;
    [Inject] public NavigationManager Navigation { get; set; }
    [Parameter] public EventCallback<int> NavigateToMlsDetail { get; set; }
    [Parameter] public string InetUserId { get; set; }

    /// <summary>
    /// LoadData and OnInitializedAsync always set Loading and Loaded together to opposite values.
    /// </summary>
    public bool Loading { get; set; }
    public bool Loaded { get; set; }
    public string? inetUserId { get; set; }
    public ListMlsRequest GridParams { get; set; }
    /// <summary>
    /// CountFilters recomputes this value from scratch, and ClearAllSearchFields sets it to zero.
    /// </summary>
    public int NumberOfSearchFields { get; set; }

    private List<DropdownItem> CollectionOfOrderingTypes { get; set; }
    private List<DropdownItem> CollectionOfSearchRangeTypes { get; set; }
    /// <summary>
    /// OnInitializedAsync assigns these reference lists only when the service returns a non-empty
    /// list, so a list that LoadSubFilters does not reset stays null if its call returns nothing or
    /// throws.
    /// </summary>
    private List<BusinessBuyerType> CollectionOfBusinessTypes { get; set; }
    private List<SharedModel.Models.ReferenceData.PropertyType> CollectionOfPropertyTypes { get; set; }
    private List<SharedModel.Models.ReferenceData.PropertySubType> CollectionOfPropertySubTypes { get; set; }
    /// <summary>
    /// Holds the subset of CollectionOfPropertySubTypes for the selected property type;
    /// OnPropertyTypeChange rebuilds it.
    /// </summary>
    private List<SharedModel.Models.ReferenceData.PropertySubType> CollectionOfPartPropertySubTypes { get; set; }
    private List<MaintenanceStatusType> CollectionOfPropertyStatus { get; set; }
    private List<OrientationType> CollectionOfOrientationTypes { get; set; }
    private List<ViewType> CollectionOfViewTypes { get; set; }
    private List<DropdownItem> CollectionOfEnergyPerformanceCertificateRatings { get; set; }
    private List<AgencyListItem> CollectionOfAgencies { get; set; }
    /// <summary>
    /// Filled by OnAgencyChange with the agents of the selected agency.
    /// </summary>
    private List<AgentItem> CollectionOfUsers { get; set; }
    /// <summary>
    /// Built in LoadSubFilters; each item's Id is a number of days.
    /// </summary>
    private List<DropdownItem> CollectionOfLastAdds { get; set; }
    private List<AmenityType> CollectionOfAmenityTypes { get; set; }
    private List<LifeStyleType> CollectionOfLifeStyleTypes { get; set; }

    /// <summary>
    /// Price and area bounds stay raw text here and are parsed only when the request is built, so
    /// text that does not parse is sent as no bound but CountFilters still counts it.
    /// </summary>
    public string? FilterContractNumber { get; set; }
    public string? FilterStreetName { get; set; }
    public string? FilterStartPrice { get; set; }
    public string? FilterEndPrice { get; set; }
    public string? FilterMinNetArea { get; set; }
    public string? FilterMaxNetArea { get; set; }
    public string? FilterMinGrossArea { get; set; }
    public string? FilterMaxGrossArea { get; set; }
    public string? FilterLocationTextKeVal { get; set; }
    /// <summary>
    /// This is not nullable and ClearAllSearchFields never resets it, so the chosen search range
    /// survives a reset; ApplyListMlsRequestFilter copies it into FilterPropertyNetworkId on every
    /// search.
    /// </summary>
    public int FilterSearchRangeTypeId { get; set; }
    public int? FilterBusinessTypeId { get; set; }
    public int? FilterPropertyTypeId { get; set; }
    public int? FilterRoomsSelected { get; set; }
    public int? FilterBathsSelected { get; set; }
    public int? FilterOrientationTypeId { get; set; }
    public int? FilterViewTypeId { get; set; }
    public int? FilterAgencyId { get; set; }
    public string? FilterAgentId { get; set; }
    public int? FilterPropertyNetworkId { get; set; }
    /// <summary>
    /// Day count chosen from CollectionOfLastAdds; it is sent as DaysOnCRM only when it is greater
    /// than zero.
    /// </summary>
    public int? FilterLastAdded { get; set; }
    public DateTime? FilterStartCreateDate { get; set; }
    public DateTime? FilterEndCreateDate { get; set; }
    public DateTime? FilterStartUpdateDate { get; set; }
    public DateTime? FilterEndUpdateDate { get; set; }
    public DateTime? FilterConstructionYearFrom { get; set; }
    public DateTime? FilterConstructionYearTo { get; set; }
    public bool? FilterIncludeSold { get; set; }

    /// <summary>
    /// Order matters: reference data, then the filter reset, then the sub-filters, all inside a
    /// try. A failure logs the message and skips the remaining lookups. LoadData runs outside the
    /// try, so the first search still happens, and an exception from it is not caught here.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        await base.OnInitializedAsync();
        Loading = true;
        try
        {
            GridParams = new ListMlsRequest();

            // Fixed ordering choices with ids 1 to 5; FilterOrderId starts at 1, the first of
            // them.
            CollectionOfOrderingTypes = new List<DropdownItem>();

            CollectionOfOrderingTypes.Add(new DropdownItem() { Id = 1, Text = "Mais Recentes" });
            CollectionOfOrderingTypes.Add(new DropdownItem() { Id = 2, Text = "Mais Antigos" });
            CollectionOfOrderingTypes.Add(new DropdownItem() { Id = 3, Text = "Preço Ascendente" });
            CollectionOfOrderingTypes.Add(new DropdownItem() { Id = 4, Text = "Preço Descendente" });
            CollectionOfOrderingTypes.Add(new DropdownItem() { Id = 5, Text = "Maior Comissão" });

            CollectionOfSearchRangeTypes = new List<DropdownItem>();

            // Localized search range choices with ids 1 to 3; the chosen id becomes the request's
            // PropertyNetworkId.
            CollectionOfSearchRangeTypes.Add(new DropdownItem() { Id = 1, Text = Loc["SearchRangeTypeOption1"] });
            CollectionOfSearchRangeTypes.Add(new DropdownItem() { Id = 2, Text = Loc["SearchRangeTypeOption2"] });
            CollectionOfSearchRangeTypes.Add(new DropdownItem() { Id = 3, Text = Loc["SearchRangeTypeOption3"] });

            // Preselects the choice with id 2 before the first search.
            FilterSearchRangeTypeId = 2;

            // Each lookup below uses the same guard: the response, its Items and at least one item
            // must all be present before the field is assigned.
            var responseOfBusinessType = await ReferenceDataService.BusinessBuyerTypes();

            if (responseOfBusinessType != null && responseOfBusinessType.Items != null && responseOfBusinessType.Items.Count() > 0)
            {
                CollectionOfBusinessTypes = responseOfBusinessType.Items;
            }

            var responseOfViewTypes = await ReferenceDataService.ViewTypes();

            if (responseOfViewTypes != null && responseOfViewTypes.Items != null && responseOfViewTypes.Items.Count() > 0)
            {
                CollectionOfViewTypes = responseOfViewTypes.Items;
            }

            var responseOfOrientationTypes = await ReferenceDataService.OrientationTypes();

            if (responseOfOrientationTypes != null && responseOfOrientationTypes.Items != null && responseOfOrientationTypes.Items.Count() > 0)
            {
                CollectionOfOrientationTypes= responseOfOrientationTypes.Items;
            }

            // Agencies are limited to the current user's MasterId and sorted by name for the
            // dropdown.
            var responseOfAgencies = await AgencyService.GetAgencyListFromMaster(AppState.User.MasterId);

            if (responseOfAgencies != null && responseOfAgencies.Items != null && responseOfAgencies.Items.Count() > 0)
            {
                CollectionOfAgencies = responseOfAgencies.Items.OrderBy(o => o.Name).ToList();
            }

            var responseOfPropertyTypes = await ReferenceDataService.PropertyTypes();

            if (responseOfPropertyTypes != null && responseOfPropertyTypes.Items != null && responseOfPropertyTypes.Items.Count() > 0)
            {
                CollectionOfPropertyTypes = responseOfPropertyTypes.Items;
            }

            // Keeps every sub-type for all property types; OnPropertyTypeChange narrows it to one
            // type.
            var responseOfPropertySubTypes = await ReferenceDataService.PropertySubTypes();

            if (responseOfPropertySubTypes != null && responseOfPropertySubTypes.Items != null && responseOfPropertySubTypes.Items.Count() > 0)
            {
                CollectionOfPropertySubTypes = responseOfPropertySubTypes.Items;
            }

            var responseOfMaintenanceStatusTypes = await ReferenceDataService.MaintenanceStatusTypes();

            if (responseOfMaintenanceStatusTypes != null && responseOfMaintenanceStatusTypes.Items != null && responseOfMaintenanceStatusTypes.Items.Count() > 0)
            {
                CollectionOfPropertyStatus = responseOfMaintenanceStatusTypes.Items;
            }

            var responseOfLifeStyleTypes = await ReferenceDataService.LifeStyleTypes();

            if (responseOfLifeStyleTypes != null && responseOfLifeStyleTypes.Items != null && responseOfLifeStyleTypes.Items.Count() > 0)
            {
                CollectionOfLifeStyleTypes = responseOfLifeStyleTypes.Items;
            }

            GridParams = new ListMlsRequest();

            // Resets the filters and replaces ListMlsRequest so the first search starts from an
            // empty request; FilterSearchRangeTypeId keeps the value 2 set above.
            ClearAllSearchFields();

            await LoadSubFilters();
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
        }

        // Runs even when a lookup above failed, so the list can load with some dropdowns empty.
        await LoadData();

        // By this point ApplyListMlsRequestFilter has cleared InetUserId, so a route-supplied
        // agent is not counted.
        CountFilters();

        Loaded = true;
        Loading = false;
    }

    /// <summary>
    /// A non-blank value becomes the street filter and triggers a search at the current page index.
    /// A blank value clears every filter, not only the street, and does not reload.
    /// </summary>
    private async Task SearchByLocation(Syncfusion.Blazor.Inputs.ChangedEventArgs args)
    {
        if (!string.IsNullOrWhiteSpace(args.Value))
        {
            FilterStreetName = args.Value;
            CountFilters();
            await LoadData();
        }
        else   
        {
            ClearAllSearchFields();
        }
    }

    /// <summary>
    /// Same flow as SearchByLocation, but the value becomes the contract number filter.
    /// </summary>
    private async Task SearchByReference(Syncfusion.Blazor.Inputs.ChangedEventArgs args)
    {
        if (!string.IsNullOrWhiteSpace(args.Value))
        {
            FilterContractNumber = args.Value;
            CountFilters();
            await LoadData();
        }
        else   
        {
            ClearAllSearchFields();
        }
    }

    /// <summary>
    /// Maps a business type id to its localized label by comparing it with the Rent, Sell and
    /// BusinessSale enum values; any other id gives an empty string.
    /// </summary>
    private string GetBusinessTypeName(int businessTypeId)
    {
        var type = "";

        if(businessTypeId == (int)SharedModel.Enums.Prospect.BusinessType.Rent)
        {
            type = Loc["Rent"];
        }
        else if (businessTypeId == (int)SharedModel.Enums.Prospect.BusinessType.Sell)
        {
            type = Loc["Sell"];
        }
        else if (businessTypeId == (int)SharedModel.Enums.Prospect.BusinessType.BusinessSale)
        {
            type = Loc["BusinessSale"];
        }

        return type;
    }

    /// <summary>
    /// Replaces the property type list and the sub-type subset, then reloads property types; an
    /// empty or missing response leaves an empty list, not null. Amenities are reloaded the same
    /// way. The last-added day choices are rebuilt on every call.
    /// </summary>
    private async Task LoadSubFilters()
    {
        CollectionOfPropertyTypes = new List<SharedModel.Models.ReferenceData.PropertyType>();
        CollectionOfPartPropertySubTypes = new List<SharedModel.Models.ReferenceData.PropertySubType>();

        var responseOfPropertyTypes = await ReferenceDataService.PropertyTypes();

        if (responseOfPropertyTypes != null && responseOfPropertyTypes.Items != null && responseOfPropertyTypes.Items.Count() > 0)
        {
            CollectionOfPropertyTypes = responseOfPropertyTypes.Items;
        }
        else   
        {
            CollectionOfPropertyTypes = new List<SharedModel.Models.ReferenceData.PropertyType>();
        }

        CollectionOfAmenityTypes = new List<AmenityType>();

        var responseOfAmenityTypes = await ReferenceDataService.AmenityTypes();

        if (responseOfAmenityTypes != null && responseOfAmenityTypes.Items != null && responseOfAmenityTypes.Items.Count() > 0)
        {
            CollectionOfAmenityTypes = responseOfAmenityTypes.Items.ToList();
        }

        //Last Adds
        CollectionOfLastAdds = new List<DropdownItem>();

        // The Id equals the day count, so choosing "30 days" sends DaysOnCRM = 30 unchanged.
        CollectionOfLastAdds.Add(new DropdownItem { Id = 7, Text = $"7 {Loc["DaysLabel"]}" });
        CollectionOfLastAdds.Add(new DropdownItem { Id = 15, Text = $"15 {Loc["DaysLabel"]}" });
        CollectionOfLastAdds.Add(new DropdownItem { Id = 30, Text = $"30 {Loc["DaysLabel"]}" });
        CollectionOfLastAdds.Add(new DropdownItem { Id = 60, Text = $"60 {Loc["DaysLabel"]}" });
    }

    /// <summary>
    /// Both the main Enter key and the numeric keypad Enter start a search. The page index is not
    /// reset.
    /// </summary>
    public void OnSearchTextKeyPressed(Microsoft.AspNetCore.Components.Web.KeyboardEventArgs args)
    {
        if (args.Code == "Enter" || args.Code == "NumpadEnter")
        {
            LoadData();
        }
    }

    /// <summary>
    /// StateHasChanged runs before the await so the busy state renders while the search is running.
    /// If the response is not a success, the previous items and page counters stay, but the flags
    /// are still reset.
    /// </summary>
    private async Task LoadData()
    {
        Loading = true;
        Loaded = false;

        StateHasChanged();

        var response = await MlsService.Search(ApplyListMlsRequestFilter());

        if (response.IsSuccess)
        {
            // The response's page index, total pages and total count replace the local counters,
            // so the server decides which page is shown.
            _pageIndex = Convert.ToInt32(response.PageIndex);
            _totalPages = Convert.ToInt32(response.TotalPages);
            _totalCount = Convert.ToInt32(response.TotalCount);
            // A successful search with no items gives a fresh empty list rather than the
            // response's list.
            MlsListData = response.Items.Count > 0 ? response.Items : new List<MlsList>();
        }

        Loaded = true;
        Loading = false;

        StateHasChanged();
    }

    /// <summary>
    /// ApplyListMlsRequestFilter copies _pageIndex into the request, so setting it before LoadData
    /// selects the page to fetch.
    /// </summary>
    private async Task PageChanged(int pageIndex)
    {
        _pageIndex = pageIndex;
        await LoadData();
    }

    /// <summary>
    /// Clears every filter and reloads. _pageIndex is not reset here, so the search asks for the
    /// page that was current before.
    /// </summary>
    private async Task OnCleanFiltersClick(Microsoft.AspNetCore.Components.Web.MouseEventArgs args)
    {
        ClearAllSearchFields();
        await LoadData();
    }

    /// <summary>
    /// Parses the JSON into Titles and picks a language by the user's MasterId. For example,
    /// MasterId 1 returns Title_PT and any other value returns Title_ES.
    /// </summary>
    private string GetTitle(string titleJson)
    {
        var title = "";

        var objTitle = JsonConvert.DeserializeObject<Titles>(titleJson);

        if(AppState.User.MasterId == 1)
        {
            title = objTitle.Title_PT;
        }
        else
        {
            title = objTitle.Title_ES;
        }

        return title;
    }

    /// <summary>
    /// Creating a new ListMlsRequest drops values that ApplyListMlsRequestFilter writes only when a
    /// filter is set. The list filters get new empty lists, so the later .Any() checks always have
    /// a list to test. FilterSearchRangeTypeId, FilterOrderId and _pageIndex are left unchanged.
    /// </summary>
    private void ClearAllSearchFields()
    {
        ListMlsRequest = new ListMlsRequest();

        CollectionOfPartPropertySubTypes = new List<SharedModel.Models.ReferenceData.PropertySubType>();

        FilterContractNumber = default;
        FilterStreetName = default;
        FilterStartPrice = default;
        FilterEndPrice = default;
        FilterMinNetArea = default;
        FilterMaxNetArea = default;
        FilterMinGrossArea = default;
        FilterMaxGrossArea = default;
        FilterBusinessTypeId = default;
        FilterPropertyTypeId = default;
        FilterPropertySubTypes = new List<int>();
        FilterLifeStyleTypes = new List<int>();
        FilterAmenityTypes = new List<int>();
        FilterOrientationTypeId = default;
        FilterViewTypeId = default;
        FilterAgencyId = default;
        FilterAgentId = default;
        FilterRoomsSelected = default;
        FilterBathsSelected = default;
        FilterStartCreateDate = default;
        FilterEndCreateDate = default;
        FilterStartUpdateDate = default;
        FilterEndUpdateDate = default;
        FilterConstructionYearFrom = default;
        FilterConstructionYearTo = default;
        FilterPropertyStatus = new List<string>();
        FilterAddressLocationCodes = new List<string>();
        FilterEnergyPerformanceCertificateRatings = new List<string>();
        FilterLastAdded = default;
        FilterIncludeSold = default;
        NumberOfSearchFields = 0;
    }

    /// <summary>
    /// Writes the filters into the shared ListMlsRequest and returns that same object. Some fields
    /// are assigned every time, others only when their filter has a value. Those guarded fields
    /// keep their earlier value in the reused object until ClearAllSearchFields replaces it.
    /// </summary>
    private ListMlsRequest ApplyListMlsRequestFilter()
    {
        // The search range id doubles as the property network id, so with the default range the
        // request carries PropertyNetworkId = 2.
        FilterPropertyNetworkId = FilterSearchRangeTypeId;

        ListMlsRequest.ContractNumber = FilterContractNumber;
        ListMlsRequest.BusinessTypeId = FilterBusinessTypeId;
        ListMlsRequest.PropertyTypeId = FilterPropertyTypeId;
        ListMlsRequest.RoomsFrom = FilterRoomsSelected;
        ListMlsRequest.BathroomsFrom = FilterBathsSelected;

        // Parsing uses the current culture's number format. "150000" gives 150000, while empty or
        // non-numeric text gives null, which means no lower price bound.
        ListMlsRequest.PriceFrom = decimal.TryParse(FilterStartPrice, out var startPrice) ? startPrice : null;

        ListMlsRequest.PriceTo = decimal.TryParse(FilterEndPrice, out var endPrice) ? endPrice : null;

        ListMlsRequest.AreaNetFrom = decimal.TryParse(FilterMinNetArea, out var minNetArea) ? minNetArea : null;

        ListMlsRequest.AreaNetTo = decimal.TryParse(FilterMaxNetArea, out var maxNetArea) ? maxNetArea : null;

        // Gross areas are parsed as decimals and then converted to int, which rounds halves to the
        // even number. For example, "120.5" gives 120 and "121.5" gives 122.
        ListMlsRequest.GrossAreaFrom = decimal.TryParse(FilterMinGrossArea, out var minGrossArea) ? Convert.ToInt32(minGrossArea) : null;

        ListMlsRequest.GrossAreaTo = decimal.TryParse(FilterMaxGrossArea, out var maxGrossArea) ? Convert.ToInt32(maxGrossArea) : null;

        ListMlsRequest.AddressLocationFreeSearch = FilterStreetName;

        if (FilterViewTypeId.HasValue)
            ListMlsRequest.ViewTypeId = FilterViewTypeId;

        if (FilterAgencyId.HasValue)
            ListMlsRequest.AgencySelected = FilterAgencyId;

        if (FilterBusinessTypeId.HasValue)
            ListMlsRequest.BusinessTypeId = FilterBusinessTypeId;

        if (!string.IsNullOrWhiteSpace(FilterAgentId))
            ListMlsRequest.AgentId = FilterAgentId;

        // A route-supplied user id overrides any agent picked in the dropdown.
        if (!string.IsNullOrWhiteSpace(InetUserId))
            ListMlsRequest.AgentId = InetUserId;
        if (FilterEndCreateDate.HasValue)
            ListMlsRequest.CreatedDateTo = FilterEndCreateDate;

        if (FilterStartCreateDate.HasValue)
            ListMlsRequest.CreatedDateFrom = FilterStartCreateDate;

        if (FilterEndUpdateDate.HasValue)
            ListMlsRequest.UpdateDateTo = FilterEndUpdateDate;

        if (FilterStartUpdateDate.HasValue)
            ListMlsRequest.UpdateDateFrom = FilterStartUpdateDate;

        if (FilterStreetName != null)
            ListMlsRequest.StreetName = FilterStreetName;

        if (FilterConstructionYearTo.HasValue)
            ListMlsRequest.ConstructionYearTo = FilterConstructionYearTo;

        if (FilterConstructionYearFrom.HasValue)
            ListMlsRequest.ConstructionYearFrom = FilterConstructionYearFrom;

        if (FilterPropertyNetworkId.HasValue)
            ListMlsRequest.PropertyNetworkId = FilterPropertyNetworkId;

        // Sub-types are reset to null on every build, so unticking all of them removes the filter.
        // The status, lifestyle and amenity strings below get no such reset.
        ListMlsRequest.PropertySubTypes = null;

        // Builds a comma-separated id list without a trailing comma. For example, [3, 7, 9] gives
        // "3,7,9" and [5] gives "5".
        if (FilterPropertySubTypes.Any())
        {
            ListMlsRequest.PropertySubTypes = string.Empty;

            if (FilterPropertySubTypes.Count > 1)
            {
                for (int i = 0; i < FilterPropertySubTypes.Count; i++)
                {
                    if (i == FilterPropertySubTypes.Count - 1)
                        ListMlsRequest.PropertySubTypes += $"{FilterPropertySubTypes[i]}";
                    else
                        ListMlsRequest.PropertySubTypes += $"{FilterPropertySubTypes[i]},";
                }
            }
            else
            {
                ListMlsRequest.PropertySubTypes = FilterPropertySubTypes.FirstOrDefault().ToString();
            }
        }

        // Same joining as for sub-types, applied to string status codes.
        if (FilterPropertyStatus.Any())
        {
            ListMlsRequest.MaintenanceStatusTypes = string.Empty;

            if (FilterPropertyStatus.Count > 1)
            {
                for (int i = 0; i < FilterPropertyStatus.Count; i++)
                {
                    if (i == FilterPropertyStatus.Count - 1)
                        ListMlsRequest.MaintenanceStatusTypes += $"{FilterPropertyStatus[i]}";
                    else
                        ListMlsRequest.MaintenanceStatusTypes += $"{FilterPropertyStatus[i]},";
                }
            }
            else
            {
                ListMlsRequest.MaintenanceStatusTypes = FilterPropertyStatus.FirstOrDefault();
            }
        }

        if (FilterOrientationTypeId.HasValue)
            ListMlsRequest.OrientationTypeId = FilterOrientationTypeId;

        // Lifestyle ids are joined the same comma-separated way.
        if (FilterLifeStyleTypes.Any())
        {
            ListMlsRequest.LifeStyleTypes = string.Empty;

            if (FilterLifeStyleTypes.Count > 1)
            {
                for (int i = 0; i < FilterLifeStyleTypes.Count; i++)
                {
                    if (i == FilterLifeStyleTypes.Count - 1)
                        ListMlsRequest.LifeStyleTypes += $"{FilterLifeStyleTypes[i]}";
                    else
                        ListMlsRequest.LifeStyleTypes += $"{FilterLifeStyleTypes[i]},";
                }
            }
            else
            {
                ListMlsRequest.LifeStyleTypes = FilterLifeStyleTypes.FirstOrDefault().ToString();
            }
        }

        // Amenity ids are joined the same comma-separated way.
        if (FilterAmenityTypes.Any())
        {
            ListMlsRequest.AmenityTypes = string.Empty;

            if (FilterAmenityTypes.Count > 1)
            {
                for (int i = 0; i < FilterAmenityTypes.Count; i++)
                {
                    if (i == FilterAmenityTypes.Count - 1)
                        ListMlsRequest.AmenityTypes += $"{FilterAmenityTypes[i]}";
                    else
                        ListMlsRequest.AmenityTypes += $"{FilterAmenityTypes[i]},";
                }
            }
            else
            {
                ListMlsRequest.AmenityTypes = FilterAmenityTypes.FirstOrDefault().ToString();
            }
        }

        if (FilterLastAdded.HasValue && FilterLastAdded > 0)
            ListMlsRequest.DaysOnCRM = FilterLastAdded;

        ListMlsRequest.IncludeSold = FilterIncludeSold;
        // Page size, ordering column and direction are fixed here, whatever the user selected.
        ListMlsRequest.PageSize = 12;
        ListMlsRequest.OrderBy = "ContractDate";
        ListMlsRequest.OrderDirection = OrderDirectionType.DESC;
        ListMlsRequest.PageIndex = _pageIndex;

        // Cleared after use so later searches, and CountFilters, no longer apply the
        // route-supplied agent.
        InetUserId = null;

        return ListMlsRequest;
    }

    /// <summary>
    /// A new search always starts at page 1. After the search it recounts the filters and collapses
    /// the filter panel.
    /// </summary>
    private async Task OnSearchButtonClick()
    {
        _pageIndex = 1;
        await LoadData();
        CountFilters();
        OnCloseSearchButtonClick();
    }

    /// <summary>
    /// Each filter that is set adds one to the count. A multi-select list counts once no matter how
    /// many items it holds, and IncludeSold counts only when true. For example, agency 4, price
    /// from "1000" and two ticked sub-types give 3.
    /// </summary>
    private void CountFilters()
    {
        NumberOfSearchFields = 0;

        if (FilterAgencyId.HasValue && FilterAgencyId > 0)
            NumberOfSearchFields += 1;

        if (FilterBusinessTypeId.HasValue && FilterBusinessTypeId > 0)
            NumberOfSearchFields += 1;

        if (FilterPropertyTypeId.HasValue && FilterPropertyTypeId > 0)
            NumberOfSearchFields += 1;

        if (FilterRoomsSelected.HasValue && FilterRoomsSelected > 0)
            NumberOfSearchFields += 1;

        if (FilterBathsSelected.HasValue && FilterBathsSelected > 0)
            NumberOfSearchFields += 1;

        if (FilterViewTypeId.HasValue && FilterViewTypeId > 0)
            NumberOfSearchFields += 1;

        if (FilterLastAdded.HasValue && FilterLastAdded > 0)
            NumberOfSearchFields += 1;

        if (FilterOrientationTypeId.HasValue && FilterOrientationTypeId > 0)
            NumberOfSearchFields += 1;

        if (!string.IsNullOrEmpty(FilterContractNumber))
            NumberOfSearchFields += 1;

        if (!string.IsNullOrWhiteSpace(FilterStartPrice))
            NumberOfSearchFields += 1;

        if (!string.IsNullOrWhiteSpace(FilterEndPrice))
            NumberOfSearchFields += 1;

        if (!string.IsNullOrWhiteSpace(FilterMinNetArea))
            NumberOfSearchFields += 1;

        if (!string.IsNullOrWhiteSpace(FilterMaxNetArea))
            NumberOfSearchFields += 1;

        if (!string.IsNullOrWhiteSpace(FilterMinGrossArea))
            NumberOfSearchFields += 1;

        if (!string.IsNullOrWhiteSpace(FilterMaxGrossArea))
            NumberOfSearchFields += 1;

        if (!string.IsNullOrWhiteSpace(FilterStreetName))
            NumberOfSearchFields += 1;

        if (!string.IsNullOrWhiteSpace(FilterAgentId))
            NumberOfSearchFields += 1;

        // This counts only while InetUserId is still set, which is before the first request is
        // built.
        if (!string.IsNullOrWhiteSpace(InetUserId))
            NumberOfSearchFields += 1;

        if (FilterStartCreateDate.HasValue)
            NumberOfSearchFields += 1;

        if (FilterEndCreateDate.HasValue)
            NumberOfSearchFields += 1;

        if (FilterStartUpdateDate.HasValue)
            NumberOfSearchFields += 1;

        if (FilterEndUpdateDate.HasValue)
            NumberOfSearchFields += 1;

        if (FilterConstructionYearFrom.HasValue)
            NumberOfSearchFields += 1;

        if (FilterConstructionYearTo.HasValue)
            NumberOfSearchFields += 1;

        if(FilterIncludeSold.HasValue && FilterIncludeSold == true)
            NumberOfSearchFields += 1;

        if (FilterPropertySubTypes.Any())
            NumberOfSearchFields += 1;

        if (FilterLifeStyleTypes.Any())
            NumberOfSearchFields += 1;

        if (FilterAmenityTypes.Any())
            NumberOfSearchFields += 1;

        if (FilterPropertyStatus.Any())
            NumberOfSearchFields += 1;

        if (FilterAddressLocationCodes.Any())
            NumberOfSearchFields += 1;

        if (FilterEnergyPerformanceCertificateRatings.Any())
            NumberOfSearchFields += 1;

        StateHasChanged();
    }

    /// <summary>
    /// Resets the toggle button's text to the localized Filters label and hides the panel.
    /// </summary>
    private void OnCloseSearchButtonClick()
    {
        Content = Loc["FiltersButton"];
        DisplayValue = "none";
    }

    /// <summary>
    /// Changing the property type drops the sub-types ticked so far and narrows the choices to
    /// those whose PropertyTypeId matches. With no type or id 0, no choices remain. The handler
    /// does not search.
    /// </summary>
    private void OnPropertyTypeChange()
    {
        FilterPropertySubTypes = new List<int>();
        CollectionOfPartPropertySubTypes = new List<SharedModel.Models.ReferenceData.PropertySubType>();

        if (FilterPropertyTypeId.HasValue && FilterPropertyTypeId.Value > 0)
        {
            CollectionOfPartPropertySubTypes = CollectionOfPropertySubTypes.Where(x => x.PropertyTypeId == FilterPropertyTypeId).ToList();
        }
        else   
        {
            CollectionOfPartPropertySubTypes = new List<SharedModel.Models.ReferenceData.PropertySubType>();
        }

        CountFilters();
    }

    /// <summary>
    /// Changing the agency clears the chosen agent and loads up to 1000 of that agency's agents,
    /// sorted by ShortName. With no agency the agent list stays empty.
    /// </summary>
    private async Task OnAgencyChange()
    {
        FilterAgentId = default;

        CollectionOfUsers = new List<AgentItem>();

        if (FilterAgencyId.HasValue && FilterAgencyId.Value > 0)
        {
            var responseOfAgents = await AgentService.ListByFilter(new SharedModel.Operations.Agent.ListAgentsRequest
            {
                AgencyId = FilterAgencyId.Value,
                PageSize = 1000
            });

            if (
                responseOfAgents != null
                && responseOfAgents.Items != null
                && responseOfAgents.Items.Count() > 0
            )
            {
                CollectionOfUsers = responseOfAgents.Items.OrderBy(o => o.ShortName).ToList();
            }
        }

        CountFilters();
    }

    /// <summary>
    /// Choosing a search range first clears every other filter, then searches from page 1. Errors
    /// are only logged, and the filter count is refreshed either way.
    /// </summary>
    private async Task OnValueSelectDropdown(Syncfusion.Blazor.DropDowns.SelectEventArgs<DropdownItem> args)
    {
        try
        {
            ClearAllSearchFields();

            FilterSearchRangeTypeId = args.ItemData.Id;

            _pageIndex = 1;

            await LoadData();
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
        }
        CountFilters();
    }

    /// <summary>
    /// On an error the business type becomes 0, which CountFilters ignores because it counts only
    /// ids above zero.
    /// </summary>
    private async Task OnValueSelectedBusinessType(Syncfusion.Blazor.DropDowns.SelectEventArgs<BusinessBuyerType> args)
    {
        try
        {
            FilterBusinessTypeId = args.ItemData.Id;

            _pageIndex = 1;

            await LoadData();
        }
        catch (Exception ex)
        {
            FilterBusinessTypeId = 0;
            Console.WriteLine(ex.Message);
        }
        CountFilters();
    }

    /// <summary>
    /// Checkbox handler: args.Value is cast to bool. The id is added only if absent and removed
    /// only if present, so the list never holds duplicates. It recounts the filters but does not
    /// search.
    /// </summary>
    public void OnPropertySubTypeClick(Microsoft.AspNetCore.Components.ChangeEventArgs args, int id)
    {
        if ((bool)args.Value)
        {
            if(!FilterPropertySubTypes.Any(a => a == id))
                FilterPropertySubTypes.Add(id);
        }
        else
        {
            if (FilterPropertySubTypes.Any(a => a == id))
                FilterPropertySubTypes.Remove(id);
        }
        CountFilters();
    }

    /// <summary>
    /// Same add-or-remove rule as OnPropertySubTypeClick, for lifestyle ids.
    /// </summary>
    private void OnLifeStyleTypeClick(Microsoft.AspNetCore.Components.ChangeEventArgs args, int id)
    {
        if ((bool)args.Value)
        {
            if (!FilterLifeStyleTypes.Any(a => a == id))
                FilterLifeStyleTypes.Add(id);
        }
        else
        {
            if (FilterLifeStyleTypes.Any(a => a == id))
                FilterLifeStyleTypes.Remove(id);
        }
        CountFilters();
    }

    /// <summary>
    /// Same add-or-remove rule as OnPropertySubTypeClick, for amenity ids.
    /// </summary>
    private void OnAmenityTypeClick(Microsoft.AspNetCore.Components.ChangeEventArgs args, int id)
    {
        if ((bool)args.Value)
        {
            if (!FilterAmenityTypes.Any(a => a == id))
                FilterAmenityTypes.Add(id);
        }
        else
        {
            if (FilterAmenityTypes.Any(a => a == id))
                FilterAmenityTypes.Remove(id);
        }

        CountFilters();
    }

    /// <summary>
    /// Replaced by LoadData after each successful search.
    /// </summary>
    public List<MlsList> MlsListData { get; set; } = new List<MlsList>();
    /// <summary>
    /// Starts at 1. Handlers reset it to 1 for a new search, and LoadData overwrites it with the
    /// page index the server returns.
    /// </summary>
    private int _pageIndex = 1;
    private int _totalPages;
    private int _totalCount;

    private string icon = "<i class='far fa-chevron-down'></i>";

    [Inject] CrmIntegrationConfiguration Configuration { get; set; }
    [Inject] IJSRuntime jsRuntime { get; set; }
    /// <summary>
    /// Component reference whose current Content OnVisibleClick reads to decide whether to open or
    /// close the panel.
    /// </summary>
    private Syncfusion.Blazor.Buttons.SfButton VisibleButton;
    [Inject] Blazored.Toast.Services.IToastService toastService { get; set; }

    [Inject] Valratra.Meldavo.SharedModel.Services.Agent.V2.IAgentService AgentService { get; set; }

    [Inject] Valratra.Meldavo.SharedModel.Services.Agency.V2.IAgencyService AgencyService { get; set; }

    [Inject] Valratra.Meldavo.SharedModel.Services.AddressLocations.V2.IAddressLocationsService locationService { get; set; }

    [Inject] Valratra.Meldavo.SharedModel.Services.Listing.V2.IListingService service { get; set; }

    [Inject] Valratra.Meldavo.CRM.Pages.Mls.V2.Models.IMlsTemporaryService MlsService { get; set; }

    [Inject] Microsoft.Extensions.Localization.IStringLocalizer<CRM.Resources.Listing.List> Loc { get; set; }
    public int FilterOrderId { get; set; } = 1;

    public List<string> FilterAddressLocationCodes { get; set; } = new List<string>();

    public List<string> FilterEnergyPerformanceCertificateRatings { get; set; } = new List<string>();

    public List<string> FilterPropertyStatus { get; set; } = new List<string>();

    public List<int> FilterPropertySubTypes { get; set; } = new List<int>();

    public List<int> FilterLifeStyleTypes { get; set; } = new List<int>();

    public List<int> FilterAmenityTypes { get; set; } = new List<int>();

    List<Select> ProspectType = new List<Select>(){
        new Select{Text = "Venda"},
        new Select {Text = "Arrendar"},
        new Select { Text = "Trespasse" }};

    public string Content = "Mostrar";
    /// <summary>
    /// "none" hides the filter panel and "block" shows it; OnVisibleClick and
    /// OnCloseSearchButtonClick switch between them.
    /// </summary>
    public string DisplayValue { get; set; } = "none";
    public string IconCss = "far fa-chevron-down";
    public string VisibleIconCss = "e-icons e-hide-icon";

    /// <summary>
    /// Decides by the button's current label: with either of the two listed labels the panel opens
    /// and the label changes. Any other label closes the panel and restores the first label.
    /// </summary>
    public void OnVisibleClick(Microsoft.AspNetCore.Components.Web.MouseEventArgs args)
    {
        if (VisibleButton.Content == "Mostrar" || VisibleButton.Content == "Filtros")
        {
            DisplayValue = "block";
            Content = "Ocultar";
            VisibleIconCss = "e-icons e-hide-icon";
        }
        else
        {
            DisplayValue = "none";
            Content = "Mostrar";
            VisibleIconCss = "e-icons e-show-icon";
        }
    }

    /// <summary>
    /// Fixed in-class option lists with their own string ids, separate from the reference data
    /// loaded through ReferenceDataService.
    /// </summary>
    List<PropertyType> PropertyTypeData = new List<PropertyType>(){
        new PropertyType { ID = "Type1", Text = "Apartamento" },
        new PropertyType { ID = "Type2", Text = "Moradia" },
        new PropertyType { ID = "Type3", Text = "Escritórios" },
    };

    List<PropertySubType> PropertySubTypeData = new List<PropertySubType>(){
        new PropertySubType { ID = "Type1", Text = "Apartamento" },
        new PropertySubType { ID = "Type2", Text = "Moradia" },
        new PropertySubType { ID = "Type3", Text = "Escritórios" },
    };

    List<Agents> AgentsLocalData = new List<Agents>(){
        new Agents { Name = "Rui Almeida", ID = "1" },
        new Agents { Name = "Rui  2", ID = "2"},
        new Agents { Name = "Rui 3", ID = "3"},
        new Agents { Name = "Rui 4", ID = "4"},
        new Agents { Name = "Rui 5", ID = "5"}
    };

    public class Select
    {
        public string Text { get; set; }
    }

    /// <summary>
    /// This nested type shares its name with the reference-data PropertyType and hides it inside
    /// the class, which is why the reference collections spell out
    /// SharedModel.Models.ReferenceData.
    /// </summary>
    public class PropertyType
    {
        public string? ID { get; set; }
        public string? Text { get; set; }
    }

    /// <summary>
    /// Also hides the reference-data PropertySubType inside this class, so the reference lists use
    /// the full namespace.
    /// </summary>
    public class PropertySubType
    {
        public string? ID { get; set; }
        public string? Text { get; set; }
    }

    public class Agents
    {
        public string? Name { get; set; }
        public string? ID { get; set; }
    }

    /// <summary>
    /// The single request instance that ApplyListMlsRequestFilter fills and returns and that
    /// ClearAllSearchFields replaces.
    /// </summary>
    public ListMlsRequest ListMlsRequest { get; set; } = new ListMlsRequest();

    List<City> Cities = new List<City>(){
        new City { Latitude= 38.77800813640523, Longitude= -9.14941677714103, Name= "Lisboa"}
    };

    public class City
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public string? Name { get; set; }
        
    }
}
