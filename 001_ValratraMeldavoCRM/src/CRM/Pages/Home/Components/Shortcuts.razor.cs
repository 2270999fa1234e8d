/*
 * Shows the user's shortcuts as clickable buttons in up to five headed sections, one per shortcut
 * type, and each button navigates to its item's link. On initialization it reuses shortcuts cached
 * in the session data; otherwise it fetches them from the shortcut service, maps them to view
 * models, drops any without a link and stores the result back in the session. Rendering waits
 * until loading has finished, then builds each non-empty section by hand, with each section using
 * its own block of sequence numbers.
 */
#pragma warning disable CA1416
using AutoMapper;
using Blazored.Toast.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Valratra.Meldavo.CRM.Infrastructure.Session;
using Valratra.Meldavo.CRM.Model.ViewModels;
using Valratra.Meldavo.CRM.Resources.Home;
using Valratra.Meldavo.SharedModel.Services.Shortcut.V1;

namespace Valratra.Meldavo.CRM.Pages.Home.Components;

public class Shortcuts : ComponentBase
{
    /// <summary>
    /// The array order sets the on-screen section order, and each string is both matched against
    /// ShortcutType and used as the localization key for the section heading.
    /// </summary>
    private static readonly string[] SectionTypes = { "shortcut", "video", "website", "intranet", "app" };

    [Inject] private IJSRuntime jsRuntime { get; set; }
    [Inject] private NavigationManager Navigation { get; set; }
    [Inject] private IToastService toastService { get; set; }
    [Inject] private IShortcutService shortcutService { get; set; }
    [Inject] private IStringLocalizer<Resources.Home.Shortcuts> Loc { get; set; }
    public bool Loading { get; set; }
    public bool Loaded { get; set; }

    public List<ShortcutModel> Collection { get; set; }

    [Inject] public SessionUserData sessionData { get; set; }

    protected override async Task OnInitializedAsync()
    {
        Loading = true;
        Collection = new List<ShortcutModel>();

        // Cached shortcuts avoid a service call on later visits. A fresh fetch is written back to
        // the session even when it came back empty after an error.
        if (sessionData != null && sessionData.Shortcuts != null)
        {
            Collection.AddRange(sessionData.Shortcuts);
        }
        else
        {
            var list = await GetShortcuts();
            Collection.AddRange(list);
            await sessionData.SetShortcuts(list);
        }


        Loaded = true;
        Loading = false;
    }


    private async Task<List<ShortcutModel>> GetShortcuts()
    {
        var collection = new List<ShortcutModel>();

        // Maps the shared shortcut model to the view model by matching property names.
        var config = new MapperConfiguration(cfg => { cfg.CreateMap<SharedModel.Models.Shortcut.Shortcut, ShortcutModel>(); });

        IMapper mapper = config.CreateMapper();

        try
        {
            var response = await shortcutService.UserShortcuts();

            if (response is { IsSuccess: true })
            {
                collection = mapper.Map<List<SharedModel.Models.Shortcut.Shortcut>, List<ShortcutModel>>(response.Items);
                // Items without a link are dropped, so every rendered button has somewhere to
                // navigate.
                collection = collection.Where(x => !string.IsNullOrEmpty(x.Link)).ToList();
            }
            else if (response != null)
            {
                // A failed response shows its errors, joined with commas, in a toast. A null
                // response shows nothing and yields an empty list.
                toastService.ShowError(string.Join(", ", response.Errors), Loc["ToastTitle"]);
            }
        }
        catch (Exception e)
        {
            // Exceptions are also reported as a toast, so the method returns a list in every case,
            // empty on failure.
            toastService.ShowError($"GetShortcuts - ups ocorreu um erro. por favor tente mais tarde. \n\r {e.Message}", Loc["ToastTitle"]);
        }

        return collection;
    }


    private async Task OnItemClick(string link)
    {
        if (string.IsNullOrEmpty(link)) return;

        Navigation.NavigateTo(link, false, false);
    }


    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Nothing renders until initialization sets Loaded.
        if (!Loaded) return;

        for (var i = 0; i < SectionTypes.Length; i++)
        {
            // Each section gets a block of 18 sequence numbers: section 0 uses 0–17 and section 1
            // uses 18–35, so blocks never overlap. Passing i > 0 adds a top margin to every
            // heading but the first.
            RenderSection(builder, SectionTypes[i], i * 18, i > 0);
        }
    }


    private void RenderSection(RenderTreeBuilder builder, string shortcutType, int seq, bool spaced)
    {
        var items = Collection.Where(x => x.ShortcutType == shortcutType).ToList();
        // Types with no items render nothing, not even a heading.
        if (!items.Any()) return;

        builder.OpenElement(seq, "div");
        builder.AddAttribute(seq + 1, "class", "hover-edit");
        builder.OpenElement(seq + 2, "div");
        builder.AddAttribute(seq + 3, "class", "d-flex justify-content-between align-items-end" + (spaced ? " mt-4" : ""));
        builder.AddAttribute(seq + 4, "style", "height: 20px");
        builder.OpenElement(seq + 5, "h4");
        builder.AddAttribute(seq + 6, "class", "fs-14px mb-0 text-muted");
        builder.AddContent(seq + 7, Loc[shortcutType].Value);
        builder.CloseElement();
        builder.CloseElement();

        foreach (var item in items)
        {
            var hasIcon = !string.IsNullOrEmpty(item.IconCssClass);

            // Every button in the loop reuses the same numbers, seq+8 to seq+17, because each
            // iteration emits the same structure.
            builder.OpenElement(seq + 8, "button");
            builder.AddAttribute(seq + 9, "type", "button");
            builder.AddAttribute(seq + 10, "class", "btn btn-link border-0 " + (hasIcon ? "p-0" : ""));
            // The lambda captures this iteration's item, so each button navigates to its own link.
            builder.AddAttribute(seq + 11, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnItemClick(item.Link)));

            if (hasIcon)
            {
                builder.OpenElement(seq + 12, "img");
                builder.AddAttribute(seq + 13, "class", "w-48px h-48px");
                // IconCssClass is used as an image file name under the icons folder, not as a CSS
                // class.
                builder.AddAttribute(seq + 14, "src", "./../assets/c-icons/" + item.IconCssClass);
                builder.AddAttribute(seq + 15, "alt", item.ResourceKey);
                builder.CloseElement();
            }

            builder.OpenElement(seq + 16, "span");
            builder.AddContent(seq + 17, item.ResourceKey);
            builder.CloseElement();
            builder.CloseElement();
        }

        builder.CloseElement();
    }
}
