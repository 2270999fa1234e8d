/*
 * Code-behind for the MLS listing page: it holds the injected services, the filter state and the
 * paged list request that the page's other handlers read and change. Filter handlers write into
 * both `_Request` and `FiltersModel`, then recount filters or clear and reload the list. The
 * send-to-client flow takes the listings collected in `SelectedItem` and the chosen
 * `SelectedBusinessSearch`. It sends them to `_mlsService` and reports the per-prospect results as
 * grouped toasts. A small `FavoriteChange` type pairs a listing with an `IsToAdd` flag.
 */
using Blazored.Toast.Services;
using Blazored.Typeahead;
using Valratra.Meldavo.CRM.Pages.Mls.V2.Models;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.CRM.Shared.Configurations;
using Valratra.Meldavo.SharedModel.Models.Casafari;
using Valratra.Meldavo.SharedModel.Models.Common;
using Valratra.Meldavo.SharedModel.Models.Listing;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.AddressLocation;
using Valratra.Meldavo.SharedModel.Operations.BusinessSearch;
using Valratra.Meldavo.SharedModel.Operations.Casafari;
using Valratra.Meldavo.SharedModel.Operations.Listing;
using Valratra.Meldavo.SharedModel.Operations.Mls;
using Valratra.Meldavo.SharedModel.Services.Mls.V1;
using Valratra.Meldavo.SharedModel.Services.OpenAI.V1;
using Valratra.Meldavo.CRM.Pages.Mls.V2.Services;
using Valratra.Meldavo.CRM.Pages.Mls.V2;
using Blazored.LocalStorage;
using Microsoft.AspNetCore.Components.Rendering;
using FluentValidation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.Extensions.Localization;
using Valratra.Meldavo.CRM.Resources.Listing;

namespace Valratra.Meldavo.CRM.Pages.Mls
{
    public partial class Index : PageComponentBase
    {
        [Inject]
        private CrmIntegrationConfiguration Configuration { get; set; }

        [Inject]
        private IToastService toastService { get; set; }

        [Inject]
        private IMlsService _mlsService { get; set; }
        [Inject]
        private IMlsTemporaryService MlsService { get; set; }
        [Inject]
        private IOpenAIService OpenAIService { get; set; }
        private string[] selectedChips = new string[] { "0", "1", "2" };
        private List<DataModel> LocationData = new List<DataModel>();
        [Inject]
        private IMlsMockService MlsMockService { get; set; }

        [Inject]
        private IStringLocalizer<Valratra.Meldavo.CRM.Resources.Listing.List> Loc { get; set; }
        public MlsFiltersModel FiltersModel { get; set; } = new MlsFiltersModel();

        private string LocalStorageAIKey = string.Empty;

        string cssClass = "e-success e-small";

        string AISearchTerm = string.Empty;

        public string[] ChipsSelected = new string[] { "0", "1", "2" };

        public string SoldDaysAgo { get; set; } = "Último Mês";

        public bool ToSell { get; set; } = true;
        public bool ToRent { get; set; } = true;

        public bool ToTransfer { get; set; } = true;

        public List<MlsList> Favorites { get; set; } = new List<MlsList>();

        private List<AddressSearchResult> FilteredData = new List<AddressSearchResult>();
        private bool isLoading = true;
        public List<MlsList> SelectedItem { get; set; } = new List<MlsList>();

        private string filterDisplay = "none";

        public DateTime DateValue { get; set; } = DateTime.Now;


        /// <summary>
        /// Default list query: the first page (index 0) of 12 items, newest `ContractDate` first.
        /// Sale, rent and transfer listings are all included, and `InTransaction` is off.
        /// </summary>
        public ListMlsRequest _Request { get; set; } = new ListMlsRequest()
        {
            PageSize = 12,
            OrderBy = "ContractDate",
            OrderDirection = OrderDirectionType.Descending,
            ContractNumber = string.Empty,
            PageIndex = 0,
            ToRent = true,
            ToSell = true,
            ToTransfer = true,
            InTransaction = false
        };
        private List<MlsList> _list = new List<MlsList>();
        private bool _firstLoad = true;
        ListMlsRequest request = new ListMlsRequest();
        int PropertyNetworkId { get; set; } = 3;
        List<GameFields> Games = new List<GameFields>()
    {
        new GameFields() { ID= "Game1", Text= "American Football" },
        new GameFields() { ID= "Game2", Text= "Badminton" },
        new GameFields() { ID= "Game3", Text= "Basketball" },
        new GameFields() { ID= "Game4", Text= "Cricket" },
        new GameFields() { ID= "Game5", Text= "Football" },
        new GameFields() { ID= "Game6", Text= "Golf" },
        new GameFields() { ID= "Game7", Text= "Hockey" },
        new GameFields() { ID= "Game8", Text= "Rugby" },
        new GameFields() { ID= "Game9", Text= "Snooker" },
        new GameFields() { ID= "Game10", Text= "Tennis" },
    };

        public int OrderByValue = 1;
        public string DropDownValue { get; set; } = "Basketball";
        public string ChangeValue { get; set; } = "Basketball";

        public BusinessSearchResult? SelectedBusinessSearch { get; set; }

        public class GameFields
        {
            public string? ID { get; set; }
            public string? Text { get; set; }
        }
        public class DataModel
        {
            public string Text { get; set; }

            public string Id { get; set; }
        }

        public class EmployeeData
        {
            public string? FirstName { get; set; }
            public string? Designation { get; set; }
            public string? Eimg { get; set; }
        }

        /// <summary>
        /// Dropdown item for the "sold days ago" filter, pairing a display label with a day count;
        /// the change handler receives the selected `int` day value.
        /// </summary>
        public class DaysSoldLabel
        {
            public DaysSoldLabel(string description, int days)
            {
                Description = description;
                Days = days;
            }

            public string Description { get; set; }

            public int Days { get; set; }
        }


        /// <summary>
        /// Only stores the chosen business and recounts filters; it does not reload the list, so
        /// the selection is used later by the send-to-client flow.
        /// </summary>
        public async Task OnBusinessAssociationSearchChanged(BusinessSearchResult businessItem)
        {
            SelectedBusinessSearch = businessItem;
            CountFilters();
            StateHasChanged();
        }

        private async Task OnSoldDaysAgoChanged(Syncfusion.Blazor.DropDowns.ChangeEventArgs<int, DaysSoldLabel> args)
        {


            //Caso seja o mesmo valor vamos sair
            if(_Request.SoldDaysAgo == args.Value)
            {
                return;
            }
            // Both the outgoing request and the filter model are updated so that the query and the
            // filter UI stay in agreement.
            _Request.SoldDaysAgo = args.Value;
            FiltersModel.SoldDaysAgo = args.Value;
            // The list is cleared before loading so results for the old day range are not kept
            // alongside the new ones.
            ResetList();
            await LoadData();
            return;

        }

        private async Task OnAgencySelected(Syncfusion.Blazor.DropDowns.SelectEventArgs<TypeIdDescriptionModel> args)
        {
            // If `args.ItemData` is null, reading `Id` throws and the catch stores null as the
            // selected agency instead.
            try
            {
                request.AgencySelected = args.ItemData.Id;
                Console.WriteLine(request.AgencySelected.ToString());
            }
            catch (Exception)
            {
                request.AgencySelected = null;
                Console.WriteLine(request.AgencySelected.ToString());
            }
        }

        /// <summary>
        /// Sends every selected listing's `ProspectId` to one buyer, the `EntityId` of the selected
        /// business parsed as an `int`. A non-numeric or missing `EntityId` throws inside the try,
        /// so it ends in the catch like a service failure.
        /// </summary>
        private async Task OnSendToClient()
        {
            displayDialogSpinner = true;
            var buyers = SelectedItem.Select(i=>i.ProspectId).ToList();
            try
            {
                var response = await _mlsService.SendToClient(new MlsSendToClientRequest() { 
                                                                ProspectIds = buyers,
                                                                ProspectBuyerId = int.Parse(SelectedBusinessSearch.EntityId)
                                                              }
                                                             );
                
                // When `IsSuccess` is false nothing is cleared and no toast is shown; only the
                // spinner is turned off at the end.
                if (response.IsSuccess)
                {
                    
                    // Selection, business and dialog are reset before the result toasts are built.
                    SelectedBusinessSearch = null;
                    SelectedItem.Clear();
                    CloseDialog();

                    string msgWarning = string.Empty;
                    string msgError = string.Empty;
                    string msgSuccess = string.Empty;

                    // `response.Value` maps a key to a status word matched case-insensitively
                    // through `ToLower`. Each status gets its own toast listing its keys: entries
                    // A→"Warning" and B→"warning" build "A, B, ", and the trims leave "A, B".
                    var warningsDictionary = response.Value.Any(v => v.Value.ToLower() == "warning");
                    if (warningsDictionary)
                    {
                        var selected = response.Value.Where(v => v.Value.ToLower() == "warning");
                        foreach (var sel in selected)
                        {
                            msgWarning += $"{sel.Key}, ";
                        }
                        msgWarning = msgWarning.TrimEnd().TrimEnd(',');
                        this.toastService.ShowWarning($"{Loc["SenToClientWarningMessage"]} {msgWarning}");
                    }
                    var errorsDictionary = response.Value.Any(v => v.Value.ToLower() == "error");
                    if (errorsDictionary)
                    {
                        var selected = response.Value.Where(v => v.Value.ToLower() == "error");
                        foreach (var sel in selected)
                        {
                            msgError += $"{sel.Key}, ";
                        }
                        msgError = msgError.TrimEnd().TrimEnd(',');
                        this.toastService.ShowError($"{Loc["SenToClientErrorMessage"]} {msgError}");
                    }
                    var successesDictionary = response.Value.Any(v => v.Value.ToLower() == "success");
                    if (successesDictionary)
                    {
                        var selected = response.Value.Where(v => v.Value.ToLower() == "success");
                        foreach (var sel in selected)
                        {
                            msgSuccess += $"{sel.Key}, ";
                        }
                        msgSuccess = msgSuccess.TrimEnd().TrimEnd(',');
                        this.toastService.ShowSuccess($"{Loc["SenToClientSuccessMessage"]} {msgSuccess}");
                    }
                }
            }
            catch (Exception ex)
            {
                
                // The spinner is cleared before rethrowing, because the rethrow skips the reset
                // after the try.
                Console.WriteLine(ex);
                this.toastService.ShowError(ex.Message);
                displayDialogSpinner = false;
                throw;
            }

            displayDialogSpinner = false;
        }
    }
}

namespace Valratra.Meldavo.CRM.Pages.Mls.V2
{
    /// <summary>
    /// Describes a change to the favorites list: the affected listing and whether it is being
    /// added.
    /// </summary>
    public class FavoriteChange
    {
        public MlsList Item { get; set; }
        public bool IsToAdd { get; set; }
    }
}
