/*
 * Code-behind for a Blazor MLS listing page that builds a search request (`_Request`) and a
 * filters model, loads results, and handles favorites, multi-selection, address chips and an
 * AI-assisted search. Start-up fills the dropdown sources, sets a default order and a 180-day sold
 * window, loads reference data and the first page, then mirrors the request's business flags onto
 * the chips. Most handlers that change the request call `ResetList` before `LoadData`, so results
 * restart from the first page. AI searches are capped per user per day by a counter kept in
 * browser local storage under a key built from the user id and today's date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Blazored.LocalStorage;
using Microsoft.AspNetCore.Components;
using Valratra.Meldavo.CRM.Pages.Mls.V2;
using Valratra.Meldavo.CRM.Pages.Mls.V2.Models;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.CRM.Shared.Configurations;
using Valratra.Meldavo.CRM.Shared.Models;
using Valratra.Meldavo.SharedModel.Models.Listing;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.AddressLocation;
using Valratra.Meldavo.SharedModel.Operations.BusinessSearch;
using Syncfusion.Blazor.Buttons;
using Microsoft.Extensions.Localization;
using Valratra.Meldavo.CRM.Resources.Listing;
using Valratra.Meldavo.SharedModel.Operations.Listing;
using Syncfusion.Blazor.SplitButtons;
using Microsoft.JSInterop;
using Valratra.Meldavo.SharedModel.Services.OpenAI.V1;
using Syncfusion.Blazor.Popups;

namespace Valratra.Meldavo.CRM.Pages.Mls
{
    public partial class Index
    {
        /// <summary>
        /// Count of successful AI searches under today's storage key, reloaded by
        /// `CheckAIUsageLimit`.
        /// </summary>
        private int AiSearchUsage = 0;
        /// <summary>
        /// Set once the daily count reaches the limit of 2; nothing here sets it back to false.
        /// </summary>
        private bool AiSearchDisable = false;

        private SfChip AddressChips;
        private SfChip BusinessChips;


        private bool isAISearchOpen = false;
        private int selectedListItemCount = 0;
        public bool SidebarToggle = false;
        public bool SidebarFilterToggle = false;
        private bool isChecked = false;
        
        public int daysSoldValue;

        /// <summary>
        /// Choices for the sold-period filter, each pairing a localized label with a span in days
        /// (30, 90, 180 or 365).
        /// </summary>
        public List<DaysSoldLabel> daysSoldLabels;

        /// <summary>
        /// Blazor runs this before `OnInitializedAsync`, so `daysSoldValue` is already 180 when the
        /// async step copies it into `_Request.SoldDaysAgo`.
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
            
            LocationData.Add(new() { Text = "Ajuda", Id = "1" });
            LocationData.Add(new() { Text = "Alcântara", Id = "2" });
            LocationData.Add(new() { Text = "Alvalade", Id = "3" });
            LocationData.Add(new() { Text = "Areeiro", Id = "4" });
            LocationData.Add(new() { Text = "Arroios", Id = "5" });
            LocationData.Add(new() { Text = "Avenidas Novas", Id = "6" });
            LocationData.Add(new() { Text = "Beato", Id = "7" });
            LocationData.Add(new() { Text = "Belém", Id = "8" });
            LocationData.Add(new() { Text = "Benfica", Id = "9" });
            LocationData.Add(new() { Text = "Campo de Ourique", Id = "10" });
            LocationData.Add(new() { Text = "Campolide", Id = "11" });
            
            /** Days in the labels of the sold **/

            daysSoldLabels = new List<DaysSoldLabel>()
            {
                new DaysSoldLabel(Loc["LastMonth"], 30),
                new DaysSoldLabel(Loc["Last3Months"], 90),
                new DaysSoldLabel(Loc["Last6Months"], 180),
                new DaysSoldLabel(Loc["Last12Months"], 365)
            };

            // Default sold window; it matches the "Last6Months" entry above.
            daysSoldValue = 180;
        }

        [Inject] private ILocalStorageService _localStorage { get; set; }
        [Inject] private IJSRuntime jsRuntime { get; set; }
        
        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();

            // Ids 1–3 identify the three search-range options; the labels come from the localizer.
            CollectionOfPropertyNetworkTypes = new List<DropdownItem>();
            CollectionOfPropertyNetworkTypes.Add(new DropdownItem { Id = 1, Text = this.Loc["SearchRangeTypeOption1"] });
            CollectionOfPropertyNetworkTypes.Add(new DropdownItem { Id = 2, Text = this.Loc["SearchRangeTypeOption2"] });
            CollectionOfPropertyNetworkTypes.Add(new DropdownItem { Id = 3, Text = this.Loc["SearchRangeTypeOption3"] });
            
            // Ids 1–6 pair each sort label with a position in this list; how an id turns into an
            // order field is not set here.
            OrderByTypes = new List<DropdownItem>();
            OrderByTypes.Add(new DropdownItem { Id = 1, Text = this.Loc["NewestOrderByLabel"] });
            OrderByTypes.Add(new DropdownItem { Id = 2, Text = this.Loc["OldestOrderByLabel"] });
            OrderByTypes.Add(new DropdownItem { Id = 3, Text = this.Loc["HighestPriceOrderByLabel"] });
            OrderByTypes.Add(new DropdownItem { Id = 4, Text = this.Loc["LowestPriceOrderByLabel"] });
            OrderByTypes.Add(new DropdownItem { Id = 5, Text = this.Loc["BiggestAreaOrderByLabel"] });
            OrderByTypes.Add(new DropdownItem { Id = 6, Text = this.Loc["SmallestAreaOrderByLabel"] });

            // Default sort: newest contract date first, which matches the id 1 "Newest" label.
            _Request.OrderBy = "ContractDate";
            _Request.OrderDirection = OrderDirectionType.Desc;

            _Request.PageIndex = 1;

            _Request.PropertyNetworkId = PropertyNetworkId;
            
            /** Default 180 days **/
            _Request.SoldDaysAgo = daysSoldValue;
            
            await InitReferenceData();
            await LoadData();

            // Chip values "0", "1", "2" and "3" stand for sell, rent, transfer and in-transaction.
            // For example, `ToSell` and `ToRent` true with the others false selects chips "0" and
            // "1".
            List<string> list = new();

            if (_Request.ToSell)
            {
                list.Add("0");
            }
            
            if (_Request.ToRent)
            {
                list.Add("1");
            }

            if (_Request.ToTransfer)
            {
                list.Add("2");
            }
            
            if (_Request.InTransaction == true) 
            {
                list.Add("3");
            }

            BusinessChips.SelectChips(list.ToArray());
            
            // The key changes each calendar day, so the count starts again from zero on a new
            // date. `DateTime.Date` still carries a midnight time, and the text is formatted by
            // the current culture.
            LocalStorageAIKey = $"{AppState.User.Id}_{DateTime.Now.Date}";
            await CheckAIUsageLimit();
            
            // Set last, after the data load and the AI usage check have finished.
            Loaded = true;
        }

        /// <summary>
        /// Reads today's counter back from local storage. A missing key or a value that does not
        /// parse as an int counts as 0. At 2 or more, the AI search is flagged as disabled.
        /// </summary>
        private async Task CheckAIUsageLimit()
        {
            if (await _localStorage.ContainKeyAsync(LocalStorageAIKey))
            {
                if (int.TryParse(await _localStorage.GetItemAsync<string>(LocalStorageAIKey), out int result))
                    AiSearchUsage = result;
                else
                    AiSearchUsage = 0;
            }
            else
            {
                AiSearchUsage = 0;
            }
            
            if (AiSearchUsage >= 2) 
            {
                AiSearchDisable = true;
            } 
        }

        /// <summary>
        /// Puts both the request and the filters model back to defaults: page size 12, newest
        /// first, the sell/rent/transfer flags on and in-transaction off. It clears the address
        /// chips and selects chips "0"–"2". With `withLoad` true, it also clears the list and
        /// reloads.
        /// </summary>
        private async Task SetDefault(bool withLoad)
        {
            _Request = new()
            {
                PageSize = 12,
                OrderBy = "ContractDate",
                OrderDirection = OrderDirectionType.Desc,
                ContractNumber = string.Empty,
                PageIndex = 1,
                ToRent = true,
                ToSell = true,
                ToTransfer = true,
                InTransaction = false,
                PropertyNetworkId = PropertyNetworkId
            };

            FiltersModel = new MlsFiltersModel
            {
                PropertyNetworkId = 3,
                MinPropertyPrice = null,
                Amenities = new List<int>(),
                InTransaction = false,
                Bedrooms = null,
                AgencySelected = null,
                ToRent = true,
                ToTransfer = true,
                ToSell = true,
                ContractNumber = string.Empty,
                IncludeSold = false,
                Bathrooms = null,
                BusinessTypes = new List<string>(),
                AgentSelected = string.Empty,
                ConstructionYearFrom = null,
                ConstructionYearTo = null,
                MaxPropertyPrice = null,
                MaxNetArea = null,
                MinNetArea = null,
                OrderByValue = 1,
                PropertySubType = null,
                SoldDaysAgo = null,
                LifeStyle = new List<int>(),
                OrientationType = null,
                PropertyTypeId = null,
                PropertyTypes = new List<int>(),
                PropertyStatus = new List<int>(),
                ViewType = null
            };

            // The null-conditional covers a chip component whose `Chips` collection is null.
            AddressChips.Chips?.Clear();
            selectedChips = new[] { "0", "1", "2" };

            if (withLoad)
            {
                ResetList();
                await LoadData();
            }
        }

        private bool AssociateVisibility { get; set; } = false;
        private bool SendVisibility { get; set; } = false;
        public int ActiveFilters { get; set; } = 0;

        /// <summary>
        /// Counts how many filter groups are in use, not how many values. For example, three
        /// amenities plus an agent gives 2. Price, bedrooms, business types and sold options are
        /// not counted. It also triggers a re-render so the badge updates.
        /// </summary>
        private void CountFilters()
        {
            int count = 0;

            if (FiltersModel.AgencySelected.HasValue)
                count++;

            if (!string.IsNullOrWhiteSpace(FiltersModel.AgentSelected))
                count++;

            // A list filter counts only when it exists and holds at least one entry.
            if (FiltersModel.PropertyTypes is { } && FiltersModel.PropertyTypes.Any())
                count++;

            if (FiltersModel.PropertyTypeId is not null)
                count++;

            if (FiltersModel.PropertySubType is not null)
                count++;

            if (FiltersModel.Bathrooms is not null)
                count++;

            if (FiltersModel.PropertyStatus is { } && FiltersModel.PropertyStatus.Any())
                count++;

            if (FiltersModel.Amenities is { } && FiltersModel.Amenities.Any())
                count++;

            if (FiltersModel.ViewType is not null)
                count++;

            if (FiltersModel.OrientationType is not null)
                count++;

            if (FiltersModel.MinNetArea is not null)
                count++;

            if (FiltersModel.MaxNetArea is not null)
                count++;

            if (FiltersModel.ConstructionYearFrom is not null)
                count++;

            if (FiltersModel.ConstructionYearTo is not null)
                count++;
            
            if (FiltersModel.LifeStyle is { } && FiltersModel.LifeStyle.Any())
                count++;

            ActiveFilters = count;
            StateHasChanged();
        }

        private void AssociateDialog()
        {
            AssociateVisibility = true;
        }

        private void SendDialog()
        {
            SendVisibility = true;
        }

        /// <summary>
        /// A click on the modal overlay hides both the associate and send dialogs, the same as
        /// `CloseDialog`.
        /// </summary>
        private void OverlayClick(OverlayModalClickEventArgs args)
        {
            AssociateVisibility = false;
            SendVisibility = false;
        }

        private void CloseDialog()
        {
            AssociateVisibility = false;
            SendVisibility = false;
        }

        /// <summary>
        /// Builds a hash-routed details URL for the prospect and opens it through a JavaScript
        /// function registered as `blazorOpen`.
        /// </summary>
        public async Task OpenNewTab(MlsList item)
        {
            string url = $"{Configuration.FrontendV2BaseUrl}/#/listing/mls/details/{item.ProspectId}";

             // The contact-permission flag is passed to the details page only when the item has
             // it.
             if (item.HasPermission) {
                 url += "?hasPermissionToContact=true";
             }
            
            await jsRuntime.InvokeVoidAsync("blazorOpen", url, "_blank");
        }

        /// <summary>
        /// Removes the favorite on the server first, then drops the matching entry (by
        /// `ProspectId`) from the local list without checking the call's result.
        /// </summary>
        public async Task HandleListItemDeleted(MlsList item)
        {
            await MlsService.DeleteFavorite(item.ProspectId);

            if (Favorites.Any(a => a.ProspectId == item.ProspectId))
            {
                // Only the first entry with this `ProspectId` is removed.
                Favorites.Remove(Favorites.Where(w => w.ProspectId == item.ProspectId).FirstOrDefault());
            }
            
            StateHasChanged();
        }

        /// <summary>
        /// Rounds toward negative infinity before casting, so 85.7 becomes 85 and -2.5 becomes -3.
        /// Null stays null, and a value outside the int range throws `OverflowException` on the
        /// cast.
        /// </summary>
        public static int? ConvertDecimalToInt(decimal? decimalValue)
        {
            if (decimalValue == null) return null;
            return (int)Math.Floor((Decimal)decimalValue);
        }

        /// <summary>
        /// Parses a comma-separated id list and silently drops entries that are not integers.
        /// `int.TryParse` accepts surrounding spaces, so "1, 2,x,3" gives [1, 2, 3]. Null or empty
        /// input gives an empty list.
        /// </summary>
        public static List<int> ConvertStringToIntList(string text)
        {
            if (string.IsNullOrEmpty(text))
                return new List<int>();

            string[] numbers = text.Split(',');
            return numbers.Select(s => int.TryParse(s, out int n) ? n : (int?)null)
                .Where(n => n.HasValue)
                .Select(n => n.Value)
                .ToList();
        }
        
        /// <summary>
        /// Returns up to two uppercase initials: the first letters of the first and last words. For
        /// example, "alpha beta-gamma" is cleaned to "alpha betagamma" and gives "AB". A single
        /// word gives one letter, and text with no letters gives an empty string.
        /// </summary>
        public static string GetInitials(string name)
        {
            if (string.IsNullOrEmpty(name))
                return "";

            // Remove unwanted characters and split the name
            string cleanedName = new string(name.Where(c => char.IsLetter(c) || c == ' ').ToArray());
            // Splitting with `RemoveEmptyEntries` means repeated spaces never produce empty parts,
            // so `[0]` always exists on each part.
            string[] parts = cleanedName.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

            if (parts.Length == 0)
                return "";

            if (parts.Length == 1)
                return parts[0][0].ToString().ToUpper();

            char firstInitial = char.ToUpper(parts[0][0]);
            char lastInitial = char.ToUpper(parts[parts.Length - 1][0]);
            return $"{firstInitial}{lastInitial}";
        }
        
        
        /// <summary>
        /// Matches by `ProspectId`, whereas `HandleCardChecked` uses the list's own `Contains`,
        /// which relies on the item type's equality.
        /// </summary>
        private bool IsSelected(MlsList item)
        {
            return SelectedItem.Any(a => a.ProspectId == item.ProspectId);
        }
        
        private bool IsFavoriteItem(MlsList item)
        {
            // Returns false right away when there are no favorites.
            if (Favorites == null || Favorites.Count == 0)
                return false;

            return Favorites.Any(a => a.ProspectId == item.ProspectId);
        }

        /// <summary>
        /// While the progress button runs, the `e-round` class is added; `AISearchEnd` removes it
        /// again.
        /// </summary>
        private void AISearchBegin(ProgressEventArgs args) {
            cssClass = "e-success e-small e-round";
        }

        private void AISearchEnd(ProgressEventArgs args) {
            cssClass = "e-success e-small";
        }

        /// <summary>
        /// Sends the free-text prompt to the OpenAI service; a failed result changes nothing and
        /// uses no quota. On success it records usage, replaces `_Request` with the returned
        /// filter, forces paging, order, in-transaction and network back to page defaults, and
        /// copies the returned values into `FiltersModel` so the filter panel shows them.
        /// </summary>
        private async Task onAISearchClick()
        {
            var result = await OpenAIService.GetMLSSearchFilter(AISearchTerm);

            if (result.IsSuccess)
            {
                AiSearchUsage++;
                // The counter is saved before it is checked again, so reaching 2 disables the
                // button for the rest of the day.
                await _localStorage.SetItemAsync(LocalStorageAIKey, AiSearchUsage);
                await CheckAIUsageLimit();
                ResetList();
                _Request = result.Value;
                _Request.PageSize = 12;
                _Request.OrderBy = "ContractDate";
                _Request.OrderDirection = OrderDirectionType.Desc;
                _Request.ContractNumber = string.Empty;
                _Request.PageIndex = 1;
                _Request.InTransaction = false;
                _Request.PropertyNetworkId = PropertyNetworkId;
                FiltersModel.MinPropertyPrice = result.Value.PriceFrom;
                FiltersModel.MaxPropertyPrice = result.Value.PriceTo;
                FiltersModel.Amenities = ConvertStringToIntList(result.Value.AmenityTypes);

                // Only the first true flag, in the order sell, rent, transfer, is applied. The
                // filter's business codes ("2", "1", "3") differ from the chip values ("0", "1",
                // "2"). If no flag is true, the business types and chips stay as they were.
                if (result.Value.ToSell)
                {
                    FiltersModel.BusinessTypes = new List<string>() { "2" };
                    selectedChips = new[] { "0" };
                }
                else if (result.Value.ToRent)
                {
                    FiltersModel.BusinessTypes = new List<string>() { "1" };
                    selectedChips = new[] { "1" };
                }
                else if (result.Value.ToTransfer)
                {
                    FiltersModel.BusinessTypes = new List<string>() { "3" };
                    selectedChips = new[] { "2" };
                }
                
                FiltersModel.MinNetArea = ConvertDecimalToInt(result.Value.AreaNetFrom);
                FiltersModel.MaxNetArea = ConvertDecimalToInt(result.Value.AreaNetTo);
                FiltersModel.Bedrooms = result.Value.RoomsFrom;
                FiltersModel.PropertyTypeId = result.Value.PropertyTypeId;
                FiltersModel.PropertyTypes = ConvertStringToIntList(result.Value.PropertyTypes);
                // When the string has no numbers that parse, `FirstOrDefault` on the int list
                // yields 0, not null.
                FiltersModel.PropertySubType = result.Value.PropertySubTypes == null ? null : ConvertStringToIntList(result.Value.PropertySubTypes).FirstOrDefault();
                FiltersModel.AgencySelected = result.Value.AgencySelected;
                FiltersModel.AgentSelected = result.Value.AgentId;
                FiltersModel.Bathrooms = result.Value.BathroomsFrom;
                FiltersModel.PropertyStatus = ConvertStringToIntList(result.Value.PropertyStatus);
                FiltersModel.ViewType = result.Value.ViewTypeId;
                FiltersModel.OrientationType = result.Value.OrientationTypeId;
                FiltersModel.ConstructionYearFrom = result.Value.ConstructionYearFrom;
                FiltersModel.ConstructionYearTo = result.Value.ConstructionYearTo;
                FiltersModel.LifeStyle = ConvertStringToIntList(result.Value.LifeStyleTypes);
                // `PropertyStatus` is assigned twice, so it ends up holding the values parsed from
                // the maintenance status types.
                FiltersModel.PropertyStatus = ConvertStringToIntList(result.Value.MaintenanceStatusTypes);

                // The panel is closed before the reload, so the results show without the AI input
                // in the way.
                CloseAISearch();
                await LoadData();
                StateHasChanged();
            }
        }
        
        /** Page information **/
        public int NumberActiveFilters { get; set; }
        public int? Bedrooms { get; set; }
        public bool InTransaction { get; set; }
        public bool IncludeSold { get; set; }

        private AddressSearchResult selectedAddress { get; set; }

        /// <summary>
        /// Chip values hold the address's `FullName`, which is the same string put into
        /// `_Request.Locations`. Removing the first equal string keeps the chips and the request in
        /// step.
        /// </summary>
        private async Task AddressDelete(ChipEventArgs result) 
        {
            _Request.Locations.Remove(_Request.Locations?.Where(w => w == result.Value).FirstOrDefault());
            
            ResetList();
            await LoadData();
        }
        
        /** Search **/
        
        private async Task SelectedAddressChanged(AddressSearchResult result)
        {
            // A cleared selection arrives as null and is ignored.
            if (result == null) return;
            
            Console.Write(result);

            // The chip shows the name plus its level, but keeps `FullName` as its value so that
            // `AddressDelete` can find the matching location.
            AddressChips.AddChip(new ChipItem { Text = result.Name + " (" + result.LevelName + ")", Value = result.FullName });
            _Request.Locations.Add(result.FullName);
            
            ResetList();
            await LoadData();
        }
        
        /// <summary>
        /// Gives the CSS display value for the AI search panel.
        /// </summary>
        private string aiSearchDisplay => isAISearchOpen ? "block" : "none";
        
        private void ToggleAISearch()
        {
            isAISearchOpen = !isAISearchOpen;
        }

        private void CloseAISearch()
        {
            isAISearchOpen = false;
        }
        
        private void CloseSidebar()
        {
            SidebarToggle = false;
            SidebarFilterToggle = false;
        }
        
        /// <summary>
        /// Stores the count reported by the filter sidebar and closes both sidebars.
        /// </summary>
        private void CloseSidebarAndUpdateFiltersCount(int activefilters) {
            NumberActiveFilters = activefilters;
            SidebarToggle = false;
            SidebarFilterToggle = false;
        }

        /** Bulk Actions **/
        
        private async Task OpenNewTabSelected()
        {
            // Opens the tabs one after another, in the order of `SelectedItem`.
            foreach (var item in SelectedItem)
            {
                await OpenNewTab(item);
            }
        }

        /// <summary>
        /// Sends every selected id in one call. On success, only selected items whose `ProspectId`
        /// is not yet in `Favorites` are added to it, so there are no duplicates.
        /// </summary>
        private async Task AddBulkToFavorite()
        {
            var result = await MlsService.AddFavorite(SelectedItem.Select(s => s.ProspectId).ToList());

            if (result.IsSuccess)
            {
                Favorites.AddRange(SelectedItem.Where(w => !Favorites.Select(s => s.ProspectId).Contains(w.ProspectId)).ToList());
            }

            StateHasChanged();
        }
        
        /** Mobile **/

        private async Task<IEnumerable<AddressSearchResult>> OnFiltering(string searchText)
        {
            // Empty text returns an empty list without calling the service. Otherwise the results
            // are also kept in `FilteredData`.
            return string.IsNullOrEmpty(searchText)
                ? new List<AddressSearchResult>()
                : FilteredData = await CallYourService(searchText);
        }

        private async Task<List<AddressSearchResult>> CallYourService(string searchText)
        {
            var searchResult = await MlsService.AddressSearch(searchText);

            // A null result value becomes an empty list, so the autocomplete always gets a list.
            return searchResult.Value?.ToList() ?? new List<AddressSearchResult>();
        }
        
        //** Events **/

        public void Close()
        {
            SidebarToggle = false;
        }

        public void FilterClose()
        {
            SidebarFilterToggle = false;
        }

        public void Toggle()
        {
            SidebarToggle = !SidebarToggle;
        }

        public void FilterToggle()
        {
            SidebarFilterToggle = !SidebarFilterToggle;
        }

        /// <summary>
        /// Works as a toggle: the first check adds the item and the next one removes it.
        /// </summary>
        private void HandleCardChecked(MlsItemSelected item)
        {
            if (!SelectedItem.Contains(item.Item))
            {
                SelectedItem.Add(item.Item);
            }
            else
            {
                SelectedItem.Remove(item.Item);
            }
        }

        /// <summary>
        /// Updates the server and then the local list. The local change is made whatever the
        /// service returns, and the duplicate and presence checks keep at most one entry per
        /// `ProspectId`.
        /// </summary>
        private async Task OnFavoriteChanged(FavoriteChange args)
        {
            if (args.IsToAdd)
            {
                await MlsService.AddFavorite(new List<int>() { args.Item.ProspectId });

                if (!Favorites.Any(a => a.ProspectId == args.Item.ProspectId))
                {
                    Favorites.Add(args.Item);
                }
            }
            else
            {
                await MlsService.DeleteFavorite(args.Item.ProspectId);

                if (Favorites.Any(a => a.ProspectId == args.Item.ProspectId))
                {
                    Favorites.Remove(Favorites.Where(w => w.ProspectId == args.Item.ProspectId).FirstOrDefault());
                }
            }

            StateHasChanged();
        }
        

        /// <summary>
        /// Keeps a running count of checked rows by adding or subtracting one for each event, with
        /// no bound check.
        /// </summary>
        private void HandleListItemChecked(bool isChecked)
        {
            if (isChecked)
            {
                selectedListItemCount++;
            }
            else
            {
                selectedListItemCount--;
            }
        }

        private void ToggleFilter()
        {
            filterDisplay = filterDisplay == "none" ? "none" : "none";
        }
        
        /// <summary>
        /// Same as `OnBusinessSearch` but limited to the "ProspectBuyer" business type. Both return
        /// null when the call fails.
        /// </summary>
        private async Task<IEnumerable<BusinessSearchResult>> OnBusinessSearchBuyers(string searchText)
        {
            var result = await MlsService.BusinessSearch(searchText, "ProspectBuyer");

            if (result is { IsSuccess: true })
            {
                return result.Value;
            }

            return null;
        }

        private async Task<IEnumerable<BusinessSearchResult>> OnBusinessSearch(string searchText)
        {
            var result = await MlsService.BusinessSearch(searchText);

            if (result is { IsSuccess: true })
            {
                return result.Value;
            }

            return null;
        }

        private bool displayDialogSpinner { get; set; } = false;
    }
}
