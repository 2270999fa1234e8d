/*
 * Shows a prospect's photo download page: on load it checks that the prospect exists, requests a
 * zip of its photos, hands the zip URL and file name to the browser through the customSaveFileAs
 * script function, then redirects to the prospect's detail page on the configured frontend. A
 * failed download only shows an error toast, and the redirect still happens. When the prospect
 * lookup fails, no download or redirect is attempted.
 */
using Valratra.Meldavo.CRM.Shared;
using Microsoft.AspNetCore.Components;
using Valratra.Meldavo.CRM.Shared.Components;
using Microsoft.Extensions.Localization;
using Blazored.Toast.Services;
using Microsoft.JSInterop;
using Valratra.Meldavo.SharedModel.Services.Permission.V2;
using Valratra.Meldavo.SharedModel.Services.Prospects.V2;
using Valratra.Meldavo.CRM.Shared.Helpers;
using Valratra.Meldavo.CRM.Helpers;
using DownloadImagesResources = Valratra.Meldavo.CRM.Resources.Prospect.DownloadImages;

namespace Valratra.Meldavo.CRM.Pages.Prospect
{
    [Route("/Prospect/{id:int}/DownloadImages")]
    public partial class DownloadImages : PageComponentBase
    {
        [Parameter] public int Id { get; set; }

        [Inject] private IStringLocalizer<DownloadImagesResources> Loc { get; set; } = null!;
        [Inject] private IToastService ToastService { get; set; } = null!;
        [Inject] private IJSRuntime JSRuntime { get; set; } = null!;
        [Inject] private IPermissionService PermissionService { get; set; } = null!;
        [Inject] private IProspectsService ProspectsService { get; set; } = null!;
        [Inject] private NavigationManager Navigation { get; set; } = null!;

        public bool Loaded { get; set; }
        public bool ProspectFound { get; set; }

        protected override async Task OnInitializedAsync()
        {
            var prospectResponse = await ProspectsService.Detail(Id);

            if (prospectResponse.IsSuccess && prospectResponse.Value != null)
            {
                ProspectFound = true;
                // Re-renders with ProspectFound true before the slower download request finishes.
                StateHasChanged();

                var response = await ProspectsService.DownloadProspectPhotos(Id);
                if (response.IsSuccess)
                {
                    // If Value is null, both arguments reach the script as null.
                    await JSRuntime.InvokeVoidAsync("customSaveFileAs", response.Value?.ZipUrl, response.Value?.File.FileName);
                }
                else
                {
                    ToastService!.ShowError(Loc["ImagesDownloadErrorMessage"], Loc["ImagesDownloadErrorTitle"]);
                }

                var domainResponse = await PermissionService.FrontendConfig();

                // Pauses one second between starting the save and navigating away.
                await Task.Delay(1000);

                // Combines the FrontendV2 address with the detail path, for example
                // Prospect/Detail/42 when Id is 42.
                var urlToNavigate = UrlHelper.TryParse(domainResponse.Value?.FrontendV2, $"Prospect/Detail/{Id}");
                Navigation!.NavigateTo(urlToNavigate);
            }

            // Set on both paths, so a missing prospect ends with Loaded true and ProspectFound
            // false.
            Loaded = true;
        }
    }
}
