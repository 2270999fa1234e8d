/*
 * Runs the MLS listing search: every filter, chip, sort or reference change writes into the shared
 * `_Request`, calls `ResetList` to empty the accumulated `_list`, then calls `LoadData` to fetch a
 * page and append it. Choosing a saved business search copies its criteria into `FiltersModel`,
 * `_Request` and the address chips before searching. `LoadData` advances `_Request.PageIndex`
 * after each successful page, so the infinite-scroll provider `GetItems` keeps pulling later pages
 * until the next reset. The code also loads reference data and favorites, and associates the
 * selected prospects with a chosen business search, reporting per-prospect outcomes as toasts.
 */
using AutoMapper;
using Blazored.Toast.Services;
using Microsoft.Extensions.Localization;
using Valratra.Meldavo.CRM.Models;
using Valratra.Meldavo.CRM.Pages.Mls.V2.Models;
using Valratra.Meldavo.CRM.Resources.Listing;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.CRM.Shared.Models;
using Valratra.Meldavo.SharedModel.Models.Common;
using Valratra.Meldavo.SharedModel.Models.Listing;
using Valratra.Meldavo.SharedModel.Models.Mls;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.BusinessSearch;
using Valratra.Meldavo.SharedModel.Operations.Listing;
using Valratra.Meldavo.SharedModel.Operations.Mls;
using Valratra.Meldavo.SharedModel.Services.Mls.V1;
using Syncfusion.Blazor.Buttons;
using Syncfusion.Blazor.Data;
using Syncfusion.Blazor.DropDowns;
using Syncfusion.Blazor.Grids;
using Syncfusion.Blazor.Lists;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;

namespace Valratra.Meldavo.CRM.Pages.Mls;

public partial class Index : PageComponentBase
{
    /// <summary>
    /// Total page count from the last successful search, or 0 when the response gives none.
    /// </summary>
    private int _totalPage = 0;
    /// <summary>
    /// Toggled by the finished-business chip and sent as `_Request.IncludeSold`; a click on any
    /// other chip clears it.
    /// </summary>
    private bool isConcluidosSelected = false;

    /// <summary>
    /// Address chips and locations are cleared first so no location from an earlier search
    /// survives. A null item restores defaults and returns without searching; otherwise the list is
    /// reset, the search's criteria are copied into `FiltersModel` and `_Request`, and a fresh
    /// first page is loaded.
    /// </summary>
    public async Task OnBusinessSearchChanged(BusinessSearchResult businessItem)
    {
        if (AddressChips.Chips != null)
            AddressChips.Chips.Clear();

        _Request.Locations = new List<string>();

        if (businessItem == null)
        {
            await SetDefault(true);
            return;
        }

        ResetList();

        try
        {
            await SetDefault(false);

            FiltersModel.SelectedBusinessSearch = businessItem;
            // These string overloads parse with the current culture; a parse failure jumps to the
            // empty catch, leaving later filters unset, but the search below still runs.
            FiltersModel.MinPropertyPrice = string.IsNullOrEmpty(businessItem.PriceFrom) ? null : Convert.ToDecimal(businessItem.PriceFrom);
            FiltersModel.MaxPropertyPrice = string.IsNullOrEmpty(businessItem.PriceTo) ? null : Convert.ToDecimal(businessItem.PriceTo);

            if (businessItem.Amenities != null && businessItem.Amenities.Count > 0)
            {
                FiltersModel.Amenities = businessItem.Amenities.Select(s => s.AmenityTypeId.Value).ToList();
            }
            else
                FiltersModel.Amenities = null;

            // When the saved search has no business type, the business types already in
            // `FiltersModel` are kept.
            FiltersModel.BusinessTypes = businessItem.BusinessTypeId == null ? FiltersModel.BusinessTypes : new List<string> { businessItem.BusinessTypeId.ToString() };
            // Areas parse with the invariant culture, so "85.5" reads as 85.5 whatever the UI
            // culture is.
            CultureInfo enGB = CultureInfo.InvariantCulture;

            if (!string.IsNullOrEmpty(businessItem.AreaFrom))
            {
                double areaFrom = Convert.ToDouble(businessItem.AreaFrom, enGB);
                // The area is floored to a whole number, and zero or a negative value clears the
                // bound: "120.7" gives 120, "0" gives null.
                FiltersModel.MinNetArea = areaFrom > 0 ? Convert.ToInt32(Math.Floor(areaFrom)) : null;
            }
            if (!string.IsNullOrEmpty(businessItem.AreaTo))
            {
                double areaTo = Convert.ToDouble(businessItem.AreaTo, enGB);
                FiltersModel.MaxNetArea = areaTo > 0 ? Convert.ToInt32(Math.Floor(areaTo)) : null;
            }

            FiltersModel.Bedrooms = businessItem.RoomsFrom;
            FiltersModel.PropertyTypeId = businessItem.BusinessTypeId;
            FiltersModel.PropertySubType = businessItem.PropertySubTypeId;

            // Each location becomes a chip labelled "Name (LevelName)" and adds its `FullName` to
            // the request's location filter.
            if (businessItem.Location != null && businessItem.Location.Count > 0)
            {
                _Request.Locations = new List<string>();
                foreach (var item in businessItem.Location)
                {
                    AddressChips.AddChip(new ChipItem()
                    {
                        Text = $"{item.Name} ({item.LevelName})",
                        Value = item.FullName
                    });
                    _Request.Locations.Add(item.FullName);
                }
            }

            // The request mirrors `FiltersModel`, joining list filters with commas: amenities [3,
            // 7] become "3,7", and an empty or null list sends null.
            _Request.PriceFrom = FiltersModel.MinPropertyPrice;
            _Request.PriceTo = FiltersModel.MaxPropertyPrice;
            _Request.Amenities = FiltersModel.Amenities?.Count > 0 ? string.Join(",", FiltersModel.Amenities) : null;
            _Request.BusinessTypeId = businessItem.BusinessTypeId;
            _Request.AreaNetFrom = FiltersModel.MinNetArea == null ? null : (decimal)FiltersModel.MinNetArea;
            _Request.AreaNetTo = FiltersModel.MaxNetArea == null ? null : (decimal)FiltersModel.MaxNetArea;
            _Request.RoomsFrom = FiltersModel.Bedrooms;
            _Request.PropertyTypeId = FiltersModel.PropertyTypeId;
            // Property types come from whatever is already in `FiltersModel`, not from the saved
            // search.
            _Request.PropertyTypes = FiltersModel.PropertyTypes?.Count > 0 ? string.Join(",", FiltersModel.PropertyTypes) : null;
            _Request.PropertySubTypes = FiltersModel.PropertySubType == null ? null : FiltersModel.PropertySubType.Value.ToString();
        }
        catch (Exception)
        {
        }

        // Reached even after an exception in the try block, so the search uses whatever filters
        // were applied before it failed.
        await LoadData();
        StateHasChanged();
    }

    /// <summary>
    /// Passes the data manager's query string straight to the business search and returns only its
    /// value list.
    /// </summary>
    public async Task<List<BusinessSearchResult>> OnDataManagerReadAsync(string? dataManagerParameters)
    {
        var result = await MlsService.BusinessSearch(dataManagerParameters, null);
        return result.Value;
    }

    public bool Loaded { get; set; }
    private List<TypeIdDescriptionModel> Agencies { get; set; }
    private MlsReferenceDataResult ReferenceData { get; set; }

    /// <summary>
    /// Favorites are replaced only when the call succeeds with at least one item. If reference data
    /// fails, its errors go to the console and `ReferenceData` and `Agencies` keep their previous
    /// values; on success, agencies are sorted by name.
    /// </summary>
    private async Task InitReferenceData()
    {
        var result = await MlsService.ReferenceData();

        var itemList = await MlsService.GetFavorites();
        if (itemList != null && itemList.IsSuccess)
        {
            if (itemList.Items?.Count > 0)
            {
                this.Favorites = itemList.Items;
            }
        }

        if (!result.IsSuccess || (result.Value == null))
            Console.WriteLine(result.Errors);
        else
        {
            ReferenceData = result.Value;
            Agencies = ReferenceData.Agencies.OrderBy(o => o.Name).ToList();
        }
    }

    /// <summary>
    /// Appends to `_list` rather than replacing it, so any caller that wants a new result set must
    /// call `ResetList` first. On success the page index moves on (1 becomes 2); a null index stays
    /// null. `isLoading` brackets the call, and filter counts are recomputed even when the search
    /// fails.
    /// </summary>
    private async Task<IEnumerable<MlsList>> LoadData()
    {
        var result = new BaseListResponse<MlsList>();

        isLoading = true;
        result = await MlsService.Search(_Request);
        if (result != null && result.IsSuccess)
        {
            _list.AddRange(result.Items);
            _totalPage = result.TotalPages ?? 0;
            _Request.PageIndex = _Request.PageIndex == null ? null : (_Request.PageIndex + 1);
        }

        CountFilters();

        _firstLoad = false;
        isLoading = false;
        return result.Items;
    }

    /// <summary>
    /// Ignores the scroll request; the page position lives in `_Request.PageIndex`, which
    /// `LoadData` advances.
    /// </summary>
    private async Task<IEnumerable<MlsList>> GetItems(InfiniteScrollingItemsProviderRequest request)
    {
        return await LoadData();
    }

    /// <summary>
    /// `IncludeSold` follows the chip's selected state, but the request uses the toggle flag, which
    /// only the finished-business chip flips.
    /// </summary>
    private async Task OnClick(Syncfusion.Blazor.Buttons.ChipEventArgs args)
    {
        IncludeSold = args.Selected;

        var chipText = args.Text;
        if (chipText == Loc["FinishedBusinessLabel"])
            isConcluidosSelected = !isConcluidosSelected;
        else
            isConcluidosSelected = false;

        _Request.IncludeSold = isConcluidosSelected;

        ResetList();
        await LoadData();
    }

    /// <summary>
    /// Returns paging to page 1, clears the selection and the loaded rows, and marks the next load
    /// as a first load, so the following `LoadData` starts a fresh result set.
    /// </summary>
    private void ResetList()
    {
        _Request.PageIndex = 1;
        _firstLoad = true;
        this.selectedListItemCount = 0;
        SelectedItem.Clear();
        _list.Clear();
        CountFilters();
        StateHasChanged();
    }

    private List<DropdownItem> CollectionOfPropertyNetworkTypes { get; set; }
    private List<DropdownItem> OrderByTypes { get; set; }

    private async Task OnPropertyNetworkChange(ChangeEventArgs<int, DropdownItem> args)
    {
        ResetList();
        _Request.PropertyNetworkId = args.Value;
        await LoadData();
    }

    /// <summary>
    /// Maps option values to sort settings: 2 is contract date descending, 3 and 4 are price
    /// ascending and descending, 5 and 6 are net area ascending and descending. Any other value,
    /// including 1, falls to contract date ascending, so the initial values are always overwritten.
    /// </summary>
    public async Task OnOrderByChange(ChangeEventArgs<int, DropdownItem> args)
    {
        string property = "ContractPrice";
        OrderDirectionType direction = OrderDirectionType.Ascending;

        switch (args.Value)
        {
            case 2:
                property = "ContractDate";
                direction = OrderDirectionType.Descending;
                break;

            case 3:
                property = "Price";
                direction = OrderDirectionType.Ascending;
                break;

            case 4:
                property = "Price";
                direction = OrderDirectionType.Descending;
                break;

            case 5:
                property = "AreaNet";
                direction = OrderDirectionType.Ascending;
                break;

            case 6:
                property = "AreaNet";
                direction = OrderDirectionType.Descending;
                break;

            default:
                property = "ContractDate";
                direction = OrderDirectionType.Ascending;
                break;
        }

        _Request.OrderBy = property;
        _Request.OrderDirection = direction;

        ResetList();
        await LoadData();
    }

    /// <summary>
    /// Only stores the chosen item's text; no search is started here.
    /// </summary>
    public void OnChange(ChangeEventArgs<string, GameFields> args)
    {
        this.ChangeValue = args.ItemData?.Text;
    }

    /// <summary>
    /// Copies only the advanced-filter fields listed below, leaving price, rooms, location and chip
    /// flags as they were. A net area of 0, a negative value or null is sent as null, so it sets no
    /// bound.
    /// </summary>
    private async Task OnApplyFilters(ListMlsRequest obj)
    {
        ResetList();

        _Request.AgencySelected = obj.AgencySelected;
        _Request.AgentId = obj.AgentId;

        _Request.PropertyTypeId = obj.PropertyTypeId;
        _Request.PropertyTypes = obj.PropertyTypes;

        _Request.BathroomsFrom = obj.BathroomsFrom;

        _Request.ViewTypeId = obj.ViewTypeId;
        _Request.OrientationTypeId = obj.OrientationTypeId;

        _Request.AreaNetFrom = obj.AreaNetFrom > 0 ? obj.AreaNetFrom : null;
        _Request.AreaNetTo = obj.AreaNetTo > 0 ? obj.AreaNetTo : null;

        _Request.ConstructionYearFrom = obj.ConstructionYearFrom;
        _Request.ConstructionYearTo = obj.ConstructionYearTo;

        _Request.AmenityTypes = obj.AmenityTypes;
        _Request.LifeStyleTypes = obj.LifeStyleTypes;

        await LoadData();
    }

    /// <summary>
    /// An empty or whitespace reference is sent as an empty string and searches without a
    /// contract-number filter.
    /// </summary>
    private async Task SearchByReference(Syncfusion.Blazor.Inputs.ChangedEventArgs args)
    {
        _Request.ContractNumber = string.Empty;
        if (!string.IsNullOrWhiteSpace(args.Value))
        {
            _Request.ContractNumber = args.Value;
        }

        ResetList();
        await LoadData();
    }

    /// <summary>
    /// Chips are matched by their localized label, so an unmatched text changes no flag but still
    /// reloads. The selected-chip codes are then rebuilt from the request flags: 0 sell, 1 rent, 2
    /// business sale, 3 in transaction (only when explicitly true). Sell plus in-transaction gives
    /// ["0","3"].
    /// </summary>
    private async Task OnChipClick(ChipEventArgs obj)
    {
        if (obj.Text == Loc["SellLabel"])
        {
            ToSell = obj.Selected;
            _Request.ToSell = obj.Selected;
        }
        else if (obj.Text == Loc["RentLabel"])
        {
            ToRent = obj.Selected;
            _Request.ToRent = obj.Selected;
        }
        else if (obj.Text == Loc["BusinessSaleLabel"])
        {
            ToTransfer = obj.Selected;
            _Request.ToTransfer = obj.Selected;
        }
        else if (obj.Text == Loc["TransactionStateLabel"])
        {
            InTransaction = obj.Selected;
            _Request.InTransaction = obj.Selected;
        }

        var selectedItems = new List<string>();
        if (_Request.ToSell)
            selectedItems.Add("0");
        if (_Request.ToRent)
            selectedItems.Add("1");
        if (_Request.ToTransfer)
            selectedItems.Add("2");
        if (_Request.InTransaction.HasValue)
            if (_Request.InTransaction.Value)
                selectedItems.Add("3");

        selectedChips = selectedItems.ToArray();

        ResetList();
        await LoadData();
    }

    /// <summary>
    /// The blur and change handlers share the comparison against the request, so when both fire for
    /// the same value only the first one reloads.
    /// </summary>
    private async Task MinPriceBlurChanges(Syncfusion.Blazor.Inputs.NumericBlurEventArgs<decimal?> args)
    {
        if (_Request.PriceFrom != args.Value)
        {
            _Request.PriceFrom = args.Value;
            FiltersModel.MinPropertyPrice = args.Value;
            ResetList();
            await LoadData();
        }
    }

    private async Task MinPriceChanges(Syncfusion.Blazor.Inputs.ChangeEventArgs<decimal?> args)
    {
        if (_Request.PriceFrom != args.Value)
        {
            _Request.PriceFrom = args.Value;
            FiltersModel.MinPropertyPrice = args.Value;
            ResetList();
            await LoadData();
        }
    }

    private async Task MaxPriceBlurChanges(Syncfusion.Blazor.Inputs.NumericBlurEventArgs<decimal?> args)
    {
        if (_Request.PriceTo != args.Value)
        {
            _Request.PriceTo = args.Value;
            FiltersModel.MaxPropertyPrice = args.Value;
            ResetList();
            await LoadData();
        }
    }

    private async Task MaxPriceChanges(Syncfusion.Blazor.Inputs.ChangeEventArgs<decimal?> args)
    {
        if (_Request.PriceTo != args.Value)
        {
            _Request.PriceTo = args.Value;
            FiltersModel.MaxPropertyPrice = args.Value;
            ResetList();
            await LoadData();
        }
    }

    /// <summary>
    /// Blur and change overloads for the bedroom minimum, guarded the same way as the price
    /// handlers so a repeated value does not reload.
    /// </summary>
    private async Task BedroomsChanges(Syncfusion.Blazor.Inputs.NumericBlurEventArgs<int?> args)
    {
        if (_Request.RoomsFrom != args.Value)
        {
            _Request.RoomsFrom = args.Value;
            FiltersModel.Bedrooms = args.Value;
            ResetList();
            await LoadData();
        }
    }

    private async Task BedroomsChanges(Syncfusion.Blazor.Inputs.ChangeEventArgs<int?> args)
    {
        if (_Request.RoomsFrom != args.Value)
        {
            _Request.RoomsFrom = args.Value;
            FiltersModel.Bedrooms = args.Value;
            ResetList();
            await LoadData();
        }
    }

    /// <summary>
    /// Sends the selected rows' prospect ids together with the chosen business search's entity id,
    /// parsed as an int. On success the selection and dialog are cleared and each returned entry is
    /// grouped by its status, compared case-insensitively. {"A":"Success","B":"warning"} gives a
    /// warning toast naming B and a success toast naming A.
    /// </summary>
    private async Task<IEnumerable<BusinessSearchResult>> OnBusinessAssociate()
    {
        displayDialogSpinner = true;
        var prospectIds = SelectedItem.Select(i => i.ProspectId).ToList();
        try
        {
            var response = await _mlsService.AssociateBusiness(new MlsAssociateBusinessRequest()
            { ProspectIds = prospectIds, ProspectBuyerId = int.Parse(SelectedBusinessSearch.EntityId) });
            if (response.IsSuccess)
            {
                SelectedBusinessSearch = null;
                SelectedItem.Clear();
                CloseDialog();

                var msgWarning = string.Empty;
                var msgError = string.Empty;
                var msgSuccess = string.Empty;

                if (response.Value.Any(v => v.Value.ToLower() == "warning"))
                {
                    foreach (var p in response.Value.Where(v => v.Value.ToLower() == "warning"))
                    {
                        msgWarning += $"{p.Key}, ";
                    }
                    // Strips the trailing ", " left by the loop, so "A, B, " becomes "A, B".
                    msgWarning = msgWarning.TrimEnd().TrimEnd(',');
                    toastService.ShowWarning($"{Loc["AssociateBusinessWarningMessage"]} {msgWarning}", "");
                }

                if (response.Value.Any(v => v.Value.ToLower() == "error"))
                {
                    foreach (var p in response.Value.Where(v => v.Value.ToLower() == "error"))
                    {
                        msgError += $"{p.Key}, ";
                    }
                    msgError = msgError.TrimEnd().TrimEnd(',');
                    toastService.ShowError($"{Loc["AssociateBusinessErrorMessage"]} {msgError}", "");
                }

                if (response.Value.Any(v => v.Value.ToLower() == "success"))
                {
                    foreach (var p in response.Value.Where(v => v.Value.ToLower() == "success"))
                    {
                        msgSuccess += $"{p.Key}, ";
                    }
                    msgSuccess = msgSuccess.TrimEnd().TrimEnd(',');
                    toastService.ShowSuccess($"{Loc["AssociateBusinessSuccessMessage"]} {msgSuccess}", "");
                }
            }
        }
        catch (Exception ex)
        {
            // Logged and shown as an error toast, then rethrown, so the spinner reset and the
            // return below do not run on this path.
            Console.WriteLine(ex);
            toastService.ShowError(ex.Message, "");
            throw;
        }

        displayDialogSpinner = false;

        // Always returns an empty list; the result of the association is reported only through the
        // toasts.
        return new List<BusinessSearchResult>();
    }
}
