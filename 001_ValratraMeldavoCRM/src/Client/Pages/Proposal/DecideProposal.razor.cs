/*
 * Shows a page telling the user about pending proposals, with a single button that navigates to
 * the proposal list. Rendering is gated on IsLoaded: until OnInitializedAsync has awaited the base
 * page initialisation, only a spinner is drawn. After that, the card with the warning icon,
 * localized title, subtitle and button appears. The page's CSS is kept as a raw style block in
 * Styles and emitted after either branch in every render.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Valratra.Meldavo.CRM.Resources.Proposal;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.CRM.Shared.Components;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Services.Proposals.V2;
using Microsoft.Extensions.Localization;
using Syncfusion.Blazor.Notifications;

namespace Valratra.Meldavo.CRM.Pages.Proposal;

[Route("/DecideProposal")]
public class DecideProposal:PageComponentBase
{
    /// <summary>
    /// Inline 64 by 64 SVG icon markup, inserted raw at the top of the card header through
    /// AddMarkupContent so it renders as markup rather than escaped text.
    /// </summary>
    private const string WarningIcon =
        "<svg width=\"64\" height=\"64\" viewBox=\"0 0 64 64\" fill=\"none\" xmlns=\"http://www.w3.org/2000/svg\"><path d=\"M32 0C14.25 0 0 14.375 0 32C0 49.75 14.25 64 32 64C49.625 64 64 49.75 64 32C64 14.375 49.625 0 32 0ZM32 60C16.5 60 4 47.5 4 32C4 16.625 16.5 4 32 4C47.375 4 60 16.625 60 32C60 47.5 47.375 60 32 60ZM32 38C33 38 34 37.125 34 36V16C34 15 33 14 32 14C30.875 14 30 15 30 16V36C30 37.125 30.875 38 32 38ZM32 43C30.25 43 29 44.375 29 46C29 47.75 30.25 49 32 49C33.625 49 35 47.75 35 46C35 44.375 33.625 43 32 43Z\" fill=\"#FFC107\"></path></svg>";

    /// <summary>
    /// CSS rules for this page, emitted as a literal style element; as an ordinary style element,
    /// its selectors match across the whole document while the page is displayed, not only inside
    /// this component.
    /// </summary>
    private const string Styles = @"<style>
    .badge.badge-danger {
        position: absolute;
        top: 0;
        right: 0;
        font-size: 1rem;
        box-shadow: 1px 3px 10px rgb(0, 0, 0, 0.3);
    }

    ul {
        list-style: none;
    }

    hr {
        color: #cccccc;
    }

    .button.btn-lg {
        font-size: 1.25rem;
        padding: 0.5rem 2rem;
        margin-left: 0.5rem;
        margin-right: 0.5rem;
        border-radius: 100rem;
    }

        .button.btn-lg:hover, .button.btn-lg:focus, .button.btn-lg:focus-within, .button.btn-lg:focus-visible, .button.btn-lg.active {
            background: #beaf87;
        }

    .button.button--success {
        background: #198754;
        color: white;
        border: 1px solid #198751;
        transition: all 0.3ms;
    }

        .button.button--success:hover, .button.button--success:focus, .button.button--success:focus-within, .button.button--success:focus-visible {
            background: #136b42;
            border-color: #136b42;
        }

    .button.button--danger {
        background: #DC3545;
        color: white;
        border: 1px solid #DC3545;
        transition: all 0.3ms;
    }

        .button.button--danger:hover, .button.button--danger:focus, .button.button--danger:focus-within, .button.button--danger:focus-visible {
            background: #A7192E;
            border-color: #A7192E;
        }

    textarea {
        max-width: 500px;
        margin: 0 auto;
        width: 100%;
        border: 1px solid #ced4da;
        border-radius: 4px;
        padding: 1rem;
        display: block;
    }

        textarea:focus, textarea:focus-visible {
            outline-color: #beaf87;
        }

    .control-wrapper {
        max-width: 350px;
        margin: 0 auto;
    }

    .e-upload {
        border: 1px dashed rgba(0,0,0,0.15);
        background: white;
    }

    .button-supress {
        padding: 1rem;
        background: #F5E5E9;
        border: 1px solid #DC3545;
        border-radius: 4px;
        width: 350px;
        outline: none;
        margin-left: 0.5rem;
        margin-right: 0.5rem;
        opacity: 0.5;
        white-space: normal;
        color: #DC3545;
    }

        .button-supress.active, .button-supress:hover, .button-supress:active, .button-supress:focus, .button-supress:focus-within, .button-supress:focus-visible {
            opacity: 1;
            background: #F5E5E9;
            border: 1px solid #DC3545;
            color: #DC3545;
        }

        .button-supress span {
            font-size: 1.2rem;
            font-weight: bold;
            margin-bottom: 0.5rem;
            display: block;
        }

    .multiline .e-control-container.e-control-wrapper.e-multi-line-input.e-input-group, .multiline .e-control-container.e-control-wrapper.e-multi-line-input.e-input-group textarea {
        height: auto;
        min-width: 100%;
        max-width: 100%;
    }

    .validation-message {
        font-size: 13px;
        width: 100%;
        color: red;
        padding-top: 8px;
        display: block;
        text-align: center;
    }
</style>";

    /// <summary>
    /// Localized texts for the title, subtitle and button, read by key.
    /// </summary>
    [Inject] private IStringLocalizer<List> Loc { get; set; }
    /// <summary>
    /// Used by NavigateToProposalList for navigation inside the app.
    /// </summary>
    [Inject] private NavigationManager Navigation { get; set; }
    [Inject] private IProposalsService ProposalsService { get; set; }
    /// <summary>
    /// False until initialisation finishes, and chooses between the spinner and the card; it is a
    /// public property set by this component, not a parameter.
    /// </summary>
    public bool IsLoaded { get; set; }

    /// <summary>
    /// Draws either the card when IsLoaded is true or the spinner when it is false, then appends
    /// the Styles block in both cases, so the styles are present while the spinner shows too. The
    /// integers passed to the builder are Blazor sequence numbers that must stay constant per call
    /// for the renderer to match output correctly.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (IsLoaded)
        {
            builder.OpenElement(0, "section");
            builder.AddAttribute(1, "class", "card--center card--xl");
            builder.OpenElement(2, "section");
            builder.AddAttribute(3, "class", "card");

            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "card__header");
            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "text-center header-center");
            // Raw markup insertion means the icon string is written into the page as is, without
            // HTML encoding.
            builder.AddMarkupContent(8, WarningIcon);
            builder.OpenElement(9, "h4");
            builder.AddAttribute(10, "class", "mt-3 mb-0");
            builder.AddContent(11, Loc["PendingProposalsTitle"].Value);
            builder.CloseElement();
            builder.OpenElement(13, "h5");
            builder.AddAttribute(14, "class", "text-muted");
            builder.AddContent(15, Loc["PendingProposalsSubTitle"].Value);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(17, "div");
            builder.AddAttribute(18, "class", "card__body mb-3 d-flex justify-content-center align-items-center");
            builder.OpenElement(19, "button");
            builder.AddAttribute(20, "class", "btn btn-link btn-lg");
            // Clicking runs NavigateToProposalList; no proposal data is loaded or sent from this
            // page.
            builder.AddAttribute(21, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, NavigateToProposalList));
            builder.AddContent(22, Loc["GoToProposalsList"].Value);
            builder.CloseElement();
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseElement();
        }
        else
        {
            builder.OpenComponent<Spinner>(23);
            builder.AddAttribute(24, "Display", true);
            builder.CloseComponent();
        }

        builder.AddMarkupContent(25, Styles);
    }
    
    /// <summary>
    /// Awaits the base initialisation before setting IsLoaded, so the card never renders before the
    /// base page has finished; Blazor re-renders after this task completes, replacing the spinner.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        await base.OnInitializedAsync();
        
        IsLoaded = true;
    }

    /// <summary>
    /// Navigates with forceLoad false, so the router handles it in the running app without a page
    /// reload, and with replace false, so a new history entry is added and Back returns here.
    /// </summary>
    private void NavigateToProposalList()
    {
        Navigation.NavigateTo("/Proposal/List", false, false);
    }
}
