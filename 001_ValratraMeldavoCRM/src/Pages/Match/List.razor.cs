/*
 * Renders the match list page as a paged grid, building its render tree by hand instead of from
 * markup. Initialization creates an empty list request before the first render and sets the load
 * flags that decide whether the grid or a spinner is drawn. The grid gets its rows through a
 * custom data adaptor whose child component receives GridParams and writes changes back through
 * ParamsChanged, so the field holds the latest request. Most columns draw their cells with
 * template methods that read agent, agency, reference and buyer values from each row's MatchItem,
 * and two of these emit links built from a fixed address prefix plus a row identifier.
 */
using Blazored.Toast.Services;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Valratra.Meldavo.CRM.Resources.Match;
using Valratra.Meldavo.CRM.Shared.Components;
using Valratra.Meldavo.CRM.Pages.Marketplace.Norravex.Components;
using Valratra.Meldavo.SharedModel.Models.Match;
using Valratra.Meldavo.SharedModel.Operations.Match;
using Valratra.Meldavo.SharedModel.Services.Match.V1;
using Valratra.Meldavo.SharedModel.Services.ReferenceData.V2;
using Syncfusion.Blazor;
using Syncfusion.Blazor.Data;
using Syncfusion.Blazor.Grids;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Valratra.Meldavo.CRM.Pages.Match
{
    [Authorize]
    [Route("/match/list")]
    public class List : ComponentBase
    {
        [Inject]
        private IJSRuntime jsRuntime { get; set; }

        [Inject]
        private NavigationManager Navigator { get; set; }

        [Inject]
        private IToastService toastService { get; set; }

        [Inject]
        private IMatchService MatchService { get; set; }

        [Inject]
        private IReferenceDataService ReferenceService { get; set; }

        [Inject]
        private IStringLocalizer<Resources.Match.List> Loc { get; set; }

        #region [ Public fields ]

        /// <summary>
        /// Set to true while initialization runs; its value is passed to the spinner's Display
        /// attribute.
        /// </summary>
        public bool Loading { get; set; }

        /// <summary>
        /// Chooses what BuildRenderTree draws: the grid when true, the spinner when false.
        /// </summary>
        public bool Loaded { get; set; }

        /// <summary>
        /// Filled by the reference capture in BuildRenderTree once the grid has rendered, so it
        /// stays null until then.
        /// </summary>
        public SfGrid<SharedModel.Models.Match.MatchItem> Grid;

        /// <summary>
        /// Request handed to the data adaptor component; replaced with the new value each time that
        /// component raises ParamsChanged.
        /// </summary>
        public ListMatchRequest GridParams { get; set; }

        public int NumberOfSearchFields { get; set; }

        #endregion

        #region [ Initialization ]

        /// <summary>
        /// Runs without awaiting anything, so the task completes synchronously and Blazor's first
        /// render already sees Loaded set to true.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            Loading = true;

            GridParams = new ListMatchRequest();
            // On first initialization the grid has not rendered yet, so Grid is null and the
            // refresh is skipped rather than throwing.
            if (Grid is not null)
                Grid.Refresh();

            Loaded = true;
            Loading = false;
        }

        #endregion

        #region [ Rendering ]

        /// <summary>
        /// Sequence numbers are fixed literals so Blazor's diffing can match each element and
        /// component to the same one across renders. The spinner branch reuses no numbers from the
        /// grid branch, which keeps the two branches from being matched against each other.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "card");

            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "card__header grid-header-page");
            builder.AddMarkupContent(4, "<div class=\"header-left\"></div>");
            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "text-center header-center");
            builder.OpenElement(7, "h1");
            builder.AddAttribute(8, "class", "page-title");
            builder.AddContent(9, Loc["Crossing"].Value);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(10, "<div class=\"header-right\"></div>");
            builder.CloseElement();

            // Only one of the two branches is emitted per render, so the grid component is created
            // when Loaded becomes true and dropped if it turns false.
            if (Loaded)
            {
                builder.OpenElement(11, "div");
                builder.AddAttribute(12, "class", "prospect-list-content");
                builder.OpenComponent<SfGrid<MatchItem>>(13);
                builder.AddAttribute(14, "AllowPaging", true);
                builder.AddAttribute(15, "Height", "100%");
                builder.AddAttribute(16, "RowHeight", 60d);
                builder.AddAttribute(17, "AllowTextWrap", true);
                builder.AddAttribute(18, "ChildContent", (RenderFragment)RenderGridContent);
                // Runs after the grid component is instantiated, which is how Grid becomes
                // non-null for later refreshes.
                builder.AddComponentReferenceCapture(19, component => Grid = (SfGrid<MatchItem>)component);
                builder.CloseComponent();
                builder.CloseElement();
            }
            else
            {
                builder.OpenComponent<Spinner>(20);
                builder.AddAttribute(21, "Display", Loading);
                builder.CloseComponent();
            }

            builder.CloseElement();
        }

        /// <summary>
        /// Each RenderFragment has its own sequence scope, so numbering restarts at 0 here and in
        /// the other fragment methods.
        /// </summary>
        private void RenderGridContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<GridEvents<MatchItem>>(0);
            builder.CloseComponent();

            builder.OpenComponent<GridPageSettings>(1);
            // Sets the grid pager's PageCount to 7.
            builder.AddAttribute(2, "PageCount", 7);
            builder.CloseComponent();

            builder.OpenComponent<SfDataManager>(3);
            // With the custom adaptor, the grid asks the child component given as ChildContent for
            // its data instead of binding a local collection.
            builder.AddAttribute(4, "Adaptor", Adaptors.CustomAdaptor);
            builder.AddAttribute(5, "ChildContent", (RenderFragment)RenderDataManager);
            builder.CloseComponent();

            builder.OpenComponent<GridColumns>(6);
            builder.AddAttribute(7, "ChildContent", (RenderFragment)RenderColumns);
            builder.CloseComponent();
        }

        private void RenderDataManager(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DataManager<ListMatchRequest>>(0);
            builder.AddAttribute(1, "Params", GridParams);
            // Two-way binding: the adaptor component receives GridParams and pushes its changed
            // copy back here, so the next render passes the updated request.
            builder.AddAttribute(2, "ParamsChanged",
                EventCallback.Factory.Create<ListMatchRequest>(this, value => GridParams = value));
            builder.CloseComponent();
        }

        private void RenderColumns(RenderTreeBuilder builder)
        {
            // This is the only column that shows the raw MatchDate value; the later columns reuse
            // the same field name, but their templates replace the cell content entirely.
            builder.OpenComponent<GridColumn>(0);
            builder.AddAttribute(1, "Field", "MatchDate");
            builder.AddAttribute(2, "HeaderText", Loc["Date"].Value);
            builder.AddAttribute(3, "IsPrimaryKey", false);
            builder.AddAttribute(4, "Width", "60");
            builder.CloseComponent();

            builder.OpenComponent<GridColumn>(5);
            builder.AddAttribute(6, "Field", "MatchDate");
            builder.AddAttribute(7, "HeaderText", Loc["AgentInfo"].Value);
            builder.AddAttribute(8, "Width", "60");
            builder.AddAttribute(9, "Template", (RenderFragment<object>)SellerAgentTemplate);
            builder.CloseComponent();

            builder.OpenComponent<GridColumn>(10);
            builder.AddAttribute(11, "Field", "MatchDate");
            builder.AddAttribute(12, "HeaderText", Loc["Reference"].Value);
            builder.AddAttribute(13, "Width", "40");
            builder.AddAttribute(14, "Template", (RenderFragment<object>)ReferenceTemplate);
            builder.CloseComponent();

            builder.OpenComponent<GridColumn>(15);
            builder.AddAttribute(16, "Field", "MatchDate");
            builder.AddAttribute(17, "HeaderText", Loc["AgentBuyer"].Value);
            builder.AddAttribute(18, "Width", "60");
            builder.AddAttribute(19, "Template", (RenderFragment<object>)BuyerAgentTemplate);
            builder.CloseComponent();

            builder.OpenComponent<GridColumn>(20);
            builder.AddAttribute(21, "Field", "MatchDate");
            builder.AddAttribute(22, "HeaderText", Loc["Buyer"].Value);
            builder.AddAttribute(23, "Width", "60");
            builder.AddAttribute(24, "Template", (RenderFragment<object>)BuyerTemplate);
            builder.CloseComponent();
        }

        /// <summary>
        /// The grid passes each row as an untyped context; the name sits in bold on its own line,
        /// with the agency in a second paragraph below.
        /// </summary>
        private RenderFragment SellerAgentTemplate(object context) => builder =>
        {
            // The context must be a MatchItem: any other type makes the cast yield null, and the
            // property reads below then throw.
            var match = context as MatchItem;

            builder.OpenElement(0, "p");
            builder.AddAttribute(1, "class", "mb-0");
            builder.OpenElement(2, "strong");
            builder.AddContent(3, match.SellerAgentName);
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(4, "p");
            builder.AddContent(5, match.SellerAgentAgency);
            builder.CloseElement();
        };

        private RenderFragment ReferenceTemplate(object context) => builder =>
        {
            var match = context as MatchItem;
            // The reference is appended to a fixed prefix with no encoding; for a reference of R42
            // the link ends in /R42, and a null reference leaves just the prefix.
            string url = "https://listings-portal.example/MLS/PropertyPreview/" + match.ProspectReference;

            // The link text is the same reference used in the address, so the visible value and
            // the target always agree.
            builder.OpenElement(0, "div");
            builder.OpenElement(1, "a");
            builder.AddAttribute(2, "href", url);
            builder.AddContent(3, match.ProspectReference);
            builder.CloseElement();
            builder.CloseElement();
        };

        /// <summary>
        /// Same layout as the seller agent template, but it reads the buyer agent's name and
        /// agency.
        /// </summary>
        private RenderFragment BuyerAgentTemplate(object context) => builder =>
        {
            var match = context as MatchItem;

            builder.OpenElement(0, "p");
            builder.AddAttribute(1, "class", "mb-0");
            builder.OpenElement(2, "strong");
            builder.AddContent(3, match.BuyerAgentName);
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(4, "p");
            builder.AddContent(5, match.BuyerAgentAgency);
            builder.CloseElement();
        };

        private RenderFragment BuyerTemplate(object context) => builder =>
        {
            var match = context as MatchItem;
            // Built the same way as the reference link, but from ProspectBuyer; a null value
            // yields the bare prefix because interpolation renders null as empty.
            string url = $"https://listings-portal.example/MLS/ProspectBuyerPreview/{match.ProspectBuyer}";

            builder.OpenElement(0, "div");
            builder.OpenElement(1, "a");
            builder.AddAttribute(2, "href", url);
            builder.AddContent(3, match.ProspectBuyer);
            builder.CloseElement();
            builder.CloseElement();
        };

        #endregion
    }
}
