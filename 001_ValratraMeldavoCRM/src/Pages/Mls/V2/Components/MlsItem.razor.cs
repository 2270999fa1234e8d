/*
 * Code-behind for a Blazor component that shows one listing item as a card or list row. It keeps
 * local UI state for the selection checkbox and the favorite star icon, and reports selection,
 * favorite toggles and deletions to the parent only through event callbacks. The icon class is set
 * from the Favorite parameter at initialization, on every parameter set and after each local
 * toggle. Marking an item as favorite shows a message that a one-shot timer hides after one
 * second. Helper methods produce the business status label, the localized title and the price per
 * square meter for the markup.
 */
using Blazored.Toast.Services;
using Microsoft.Extensions.Localization;
using Valratra.Meldavo.CRM.Pages.Mls.V2.Models;
using Valratra.Meldavo.CRM.Resources.Listing;
using Valratra.Meldavo.CRM.Shared.Helpers;
using Valratra.Meldavo.SharedModel.Enums.Prospect;
using Valratra.Meldavo.SharedModel.Models.Listing;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Newtonsoft.Json;
using Syncfusion.Blazor.Buttons;
using System.Threading.Tasks;
using System.Timers;

namespace Valratra.Meldavo.CRM.Pages.Mls.V2.Components
{
    public partial class MlsItem
    {

        /// <summary>
        /// Starts true so the checkbox is visible before any mouse event. Later only
        /// HandleMouseLeave hides it, and only while the item is unchecked.
        /// </summary>
        private bool showCheckBox = true;
        private bool isChecked;
        [Inject] private IStringLocalizer<List> Loc { get; set; }
        [Inject] private IMlsTemporaryService MlsService { get; set; }
        private bool watchLaterAdded = false;
        private SfButton WatchLaterToggleBtn;

        private bool isWatchLaterClicked = false;
        private bool isMessageShown = false;

        private System.Timers.Timer messageTimer;

        [Parameter]
        public string Type { get; set; } = "card";
        /// <summary>
        /// A plain public field, not a parameter, so the parent cannot bind it. It is overwritten
        /// from Favorite in OnInitialized, in OnParametersSet and after each toggle.
        /// </summary>
        public string IconCss = "icon-star";

        [Parameter]
        public MlsList Item { get; set; }


        [Parameter]
        public EventCallback<MlsItemSelected> OnCardChecked { get; set; }

        [Parameter]
        public EventCallback<bool> OnListChecked { get; set; }

        [Parameter]
        public EventCallback<MlsList> OpenLink { get; set; }

        [Parameter]
        public EventCallback<MlsList> OnItemDeleted { get; set; }

        [Parameter]
        public bool Favorite { get; set; }

        [Parameter]
        public EventCallback<FavoriteChange> OnFavoriteChange { get; set; }


        [Parameter]
        public bool Checked { get; set; }


        [Parameter]
        public string Link { get; set; }

        protected override void OnInitialized()
        {
            if (Favorite)
            {
                IconCss = "icon-star-fill";
            }
            else
            {
                IconCss = "icon-star";
            }
            // isChecked is copied from Checked only here, once. OnParametersSet does not touch it,
            // so a later change to Checked from the parent does not reach isChecked.
            if (Item != null)
            {
                if (Checked) //Já está selecionado olhando de fora
                {
                    isChecked = true;
                }
                else
                {
                    isChecked = false;
                }
            }
        }

        private void HandleMouseOver()
        {
            showCheckBox = true;
        }

        private void HandleMouseLeave()
        {
            if (isChecked)// Se já estiver checked desenha o checkbox para que o utilizador não n o clique no botão e o remova por acidente
            {
                showCheckBox = true;
            }
            else // Se não limpa a checkbox 
            {
                showCheckBox = false;
            }
        }

        /// <summary>
        /// Sends the current isChecked together with the item, so the parent learns which listing
        /// changed and its new state.
        /// </summary>
        private async Task CardChecked()
        {
            await OnCardChecked.InvokeAsync(new MlsItemSelected
            {
                Checked = isChecked,
                Item = Item
            });
        }

        private async Task ListChecked()
        {
            await OnListChecked.InvokeAsync(isChecked);
        }


        /// <summary>
        /// Runs after every parameter update from the parent. A re-render of the parent therefore
        /// resets the icon to the parent's Favorite value, even after a local toggle.
        /// </summary>
        protected override void OnParametersSet()
        {
            if (Favorite)
            {
                IconCss = "icon-star-fill";
                return;
            }
            IconCss = "icon-star";
        }

        private async Task onToggleWatchLater(MouseEventArgs args)
        {
            // Favorite is flipped locally before the parent is notified, so the icon follows the
            // new state at once. The parent's next parameter set still decides the final value.
            var newFavoriteState = !Favorite;
            Favorite = newFavoriteState;
            await OnFavoriteChange.InvokeAsync(new FavoriteChange
            {
                Item = Item,
                IsToAdd = newFavoriteState
            });
            IconCss = newFavoriteState ? "icon-star-fill" : "icon-star";
            // The message appears only when the item becomes a favorite. Removing a favorite shows
            // nothing.
            if (Favorite)
            {
                isWatchLaterClicked = true;
                ShowMessageForSeconds(1);
            }
        }


        private void ShowMessageForSeconds(int seconds)
        {
            isWatchLaterClicked = true;
            isMessageShown = true;

            // The interval is in milliseconds, so 1 second gives 1000 ms. With AutoReset false,
            // Elapsed fires once. Each call creates a new timer and replaces the field.
            messageTimer = new System.Timers.Timer(seconds * 1000);
            messageTimer.Elapsed += (sender, e) => { HideMessage(); };
            messageTimer.AutoReset = false;
            messageTimer.Start();
        }

        private void HideMessage()
        {
            isWatchLaterClicked = false;
            isMessageShown = false;
            // Elapsed runs on a thread-pool thread, so the re-render goes through InvokeAsync to
            // reach the renderer's context.
            InvokeAsync(StateHasChanged);
        }



        private string GetBusinessType()
        {
            // Reserved is tested before Sold, so an item flagged as both shows InTransaction. Only
            // an item with neither flag falls through to the business type. Any unknown
            // BusinessTypeId gives an empty label.
            if (Item.Reserved)
            {
                return Loc["InTransaction"];
            }
            else if (Item.Sold)
            {
                return Loc["Sold"];
            }
            else
            {
                switch (Item.BusinessTypeId)
                {
                    case (int)BusinessType.Rent:
                        return Loc["Rent"];
                    case (int)BusinessType.Sell:
                        return Loc["Sell"];
                    case (int)BusinessType.BusinessSale:
                        return Loc["BusinessSale"];
                    default:
                        return string.Empty;
                }

            }
        }

        private string GetTitle(string titleJson)
        {
            string title = "";
            try
            {
                if (string.IsNullOrEmpty(titleJson))
                {
                    return string.Empty;
                }

                // Null or empty JSON, a null result or any exception during parsing all end in an
                // empty string.
                var titles = JsonConvert.DeserializeObject<Titles>(titleJson);
                if (titles == null)
                {
                    return string.Empty;
                }
                // MasterId 1 picks the PT title, and every other value picks the ES title.
                if (Item.MasterId == 1)
                {
                    title = titles.Title_PT;
                }
                else
                {
                    title = titles.Title_ES;
                }
            }
            catch (System.Exception)
            {
            }
            return title;
        }


        /// <summary>
        /// Returns text only when both values exist and each is at least 1. For example, price
        /// 250000 and area 100 give 2500. With the space group separator and pattern 3 (symbol
        /// after the value), "C0" formats this as "2 500 €" with no decimals.
        /// </summary>
        private string PricePerSquaredMeter(decimal? price, decimal? areaNet)
        {
            if (!price.HasValue && !areaNet.HasValue) //Price and AreaNet are empty
            {
                return string.Empty;
            }
            var culture = (System.Globalization.NumberFormatInfo)System.Globalization.CultureInfo.InvariantCulture.NumberFormat.Clone();
            culture.CurrencyGroupSeparator = " ";
            culture.CurrencyPositivePattern = 3; //Euro suffix symbol after value
            culture.CurrencySymbol = "€";
            if (!price.HasValue || !areaNet.HasValue) //Values are not ok
            {
                return string.Empty;
            }
            else
            {
                if (price.Value < 1 || areaNet.Value < 1) //Cannot calculate
                {
                    return string.Empty;
                }
                return (price.Value / areaNet.Value).ToString("C0", culture);
            }
        }

        /// <summary>
        /// Forwards the given item to the parent without changing any local state.
        /// </summary>
        private async Task DeleteFavorite(MlsList item)
        {
            await OnItemDeleted.InvokeAsync(item);
        }

    }
}
