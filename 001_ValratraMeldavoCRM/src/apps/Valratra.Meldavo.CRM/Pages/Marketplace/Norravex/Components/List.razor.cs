/*
 * Renders a contact list page by building the render tree by hand: a header card, then a spinner
 * or a Syncfusion grid of ContactItem rows. The grid gets its data through a DataManager child
 * component that is handed GridParams, a request object holding three filter strings. The toolbar
 * text boxes edit the filter properties only. Pressing Enter in a box, or clearing the filters,
 * runs LoadData, which copies the filters into GridParams, refreshes the grid and recounts the
 * non-empty filters. Each row's Open button passes that contact's Id to the NavigateToLanding
 * callback. OnInitializedAsync must create GridParams before the first LoadData, because LoadData
 * writes into it.
 */
using Valratra.Meldavo.SharedModel.Models.Norravex;
using Valratra.Meldavo.SharedModel.Operations.Norravex;
using Valratra.Meldavo.CRM.Shared.Components;

using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using System.Linq.Expressions;

using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Blazored.Toast.Services;

using Syncfusion.Blazor;
using Syncfusion.Blazor.Data;
using Syncfusion.Blazor.Grids;
using Syncfusion.Blazor.Inputs;
using Navigations = Syncfusion.Blazor.Navigations;

namespace Valratra.Meldavo.CRM.Pages.Marketplace.Norravex.Components;

public class List : ComponentBase
{
    /// <summary>
    /// The parent receives the Id of the contact whose Open button was clicked.
    /// </summary>
    [Parameter]
    public EventCallback<int> NavigateToLanding { get; set; }

    /// <summary>
    /// Loading and Loaded together choose what renders: when Loaded is false a spinner shows alone;
    /// when Loaded is true, Loading true shows a spinner in the body and Loading false shows the
    /// grid.
    /// </summary>
    public bool Loading { get; set; }
    public bool Loaded { get; set; }
    /// <summary>
    /// This is the request object shared with the DataManager child; LoadData fills its filter
    /// fields, and ParamsChanged may replace it, so it must be non-null before any LoadData call.
    /// </summary>
    public ListContactRequest GridParams { get; set; }
    /// <summary>
    /// Holds how many filters were non-empty at the last load, not while typing; the clear-filters
    /// link displays it.
    /// </summary>
    public int NumberOfSearchFields { get; set; }

    /// <summary>
    /// Two-way bound to a toolbar text box; edits reach the grid only once LoadData copies them
    /// into GridParams.
    /// </summary>
    public string FilterContactName { get; set; }

    public string FilterEmail { get; set; }

    public string FilterTelephone { get; set; }

    /// <summary>
    /// Assigned by the component reference capture after the grid first renders; it stays null
    /// until then, which is why LoadData checks it.
    /// </summary>
    public SfGrid<ContactItem> Grid;

    /// <summary>
    /// Sequence numbers are fixed literals, so Blazor's diff can match frames between renders; each
    /// source position must keep its own constant number.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "section");
        builder.AddAttribute(1, "class", "card");

        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "card__header bg-light p-4");
        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", "row align-items-center");
        builder.OpenElement(6, "div");
        builder.AddAttribute(7, "class", "col-6");
        builder.OpenElement(8, "div");
        builder.AddAttribute(9, "class", "d-flex ");
        builder.OpenElement(10, "div");
        builder.AddAttribute(11, "class");
        builder.OpenElement(12, "h4");
        builder.AddAttribute(13, "class", "mb-0");
        builder.AddContent(14, this.Loc["PageTitle"].Value);
        builder.CloseElement();
        builder.OpenElement(16, "p");
        builder.AddAttribute(17, "class", "m-0");
        builder.AddContent(18, this.Loc["SubTitle"].Value);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(20, "<div class=\"col-6 text-right\"><img class=\"mr-2\" src=\"assets/Norravex-Logo.png\" height=\"70px\"></div>");
        builder.CloseElement();
        builder.CloseElement();

        if (this.Loaded)
        {
            builder.OpenElement(21, "div");
            builder.AddAttribute(22, "class", "card__body");
            builder.OpenElement(23, "div");
            builder.AddAttribute(24, "class", "card__content");
            builder.OpenElement(25, "section");
            builder.OpenElement(26, "div");
            builder.AddAttribute(27, "class", "p-5 mx-5");

            if (!this.Loading)
            {
                builder.OpenComponent<SfGrid<ContactItem>>(28);
                builder.AddAttribute(29, "AllowPaging", true);
                builder.AddAttribute(30, "Height", "100%");
                builder.AddAttribute(31, "RowHeight", 60d);
                builder.AddAttribute(32, "AllowTextWrap", true);
                builder.AddAttribute(33, "ChildContent", new RenderFragment(this.RenderGridContent));
                // Stores the rendered grid instance so LoadData can call Refresh on it.
                builder.AddComponentReferenceCapture(129, value => this.Grid = (SfGrid<ContactItem>)value);
                builder.CloseComponent();
            }
            else
            {
                builder.OpenComponent<Spinner>(130);
                builder.AddAttribute(131, "Display", this.Loading);
                builder.CloseComponent();
            }

            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }
        else
        {
            builder.OpenComponent<Spinner>(132);
            builder.AddAttribute(133, "Display", this.Loading);
            builder.CloseComponent();
        }

        builder.CloseElement();
    }

    private void RenderGridContent(RenderTreeBuilder builder)
    {
        builder.OpenComponent<GridEvents<ContactItem>>(34);
        builder.CloseComponent();

        builder.OpenComponent<GridPageSettings>(36);
        // Sets the Syncfusion pager to show up to 7 page-number buttons at a time.
        builder.AddAttribute(37, "PageCount", 7);
        builder.CloseComponent();

        builder.OpenComponent<SfDataManager>(39);
        // With CustomAdaptor, Syncfusion takes its data from the adaptor component placed as child
        // content, here the DataManager component.
        builder.AddAttribute(40, "Adaptor", Adaptors.CustomAdaptor);
        builder.AddAttribute(41, "ChildContent", new RenderFragment(managerBuilder =>
        {
            managerBuilder.OpenComponent<DataManager<ListContactRequest>>(42);
            managerBuilder.AddAttribute(43, "Params", this.GridParams);
            // Whatever request object the child reports is stored back into GridParams, so later
            // LoadData calls write the filters into that object.
            managerBuilder.AddAttribute(44, "ParamsChanged", EventCallback.Factory.Create<ListContactRequest>(this, value => this.GridParams = value));
            managerBuilder.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<Navigations.SfToolbar>(46);
        builder.AddAttribute(47, "Height", "54px");
        builder.AddAttribute(48, "ChildContent", new RenderFragment(this.RenderToolbar));
        builder.CloseComponent();

        builder.OpenComponent<GridColumns>(93);
        builder.AddAttribute(94, "ChildContent", new RenderFragment(this.RenderColumns));
        builder.CloseComponent();
    }

    private void RenderToolbar(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Navigations.ToolbarItems>(49);
        builder.AddAttribute(50, "ChildContent", new RenderFragment(itemsBuilder =>
        {
            itemsBuilder.OpenComponent<Navigations.ToolbarItem>(51);
            itemsBuilder.AddAttribute(52, "Type", Navigations.ItemType.Input);
            // Each box gets its current value, a setter and a value expression for two-way
            // binding; typing only updates the property, and searching waits for Enter.
            itemsBuilder.AddAttribute(53, "Template", this.FilterBox("FilterContactNameLabel", this.FilterContactName, value => this.FilterContactName = value, () => this.FilterContactName));
            itemsBuilder.CloseComponent();

            itemsBuilder.OpenComponent<Navigations.ToolbarItem>(61);
            itemsBuilder.AddAttribute(62, "Type", Navigations.ItemType.Input);
            itemsBuilder.AddAttribute(63, "Template", this.FilterBox("FilterEmailLabel", this.FilterEmail, value => this.FilterEmail = value, () => this.FilterEmail));
            itemsBuilder.CloseComponent();

            itemsBuilder.OpenComponent<Navigations.ToolbarItem>(71);
            itemsBuilder.AddAttribute(72, "Type", Navigations.ItemType.Input);
            itemsBuilder.AddAttribute(73, "Template", this.FilterBox("FilterTelephoneLabel", this.FilterTelephone, value => this.FilterTelephone = value, () => this.FilterTelephone));
            itemsBuilder.CloseComponent();

            itemsBuilder.OpenComponent<Navigations.ToolbarItem>(81);
            itemsBuilder.AddAttribute(82, "Template", new RenderFragment(linkBuilder =>
            {
                linkBuilder.OpenElement(83, "a");
                linkBuilder.AddAttribute(84, "href", "");
                // Prevents the empty href from navigating, so the click only clears the filters.
                linkBuilder.AddEventPreventDefaultAttribute(85, "onclick", true);
                linkBuilder.AddAttribute(86, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, this.OnCleanFiltersClick));
                linkBuilder.AddMarkupContent(87, "<i class=\"far fa-times mr-1\"></i>");
                linkBuilder.AddContent(88, this.Loc["ClearFiltersButton"].Value);
                linkBuilder.AddContent(89, " (");
                // Shows the count from the last load; for example, filling name and email and
                // pressing Enter gives "(2)", and clearing gives "(0)".
                linkBuilder.AddContent(90, this.NumberOfSearchFields);
                linkBuilder.AddContent(91, ")");
                linkBuilder.CloseElement();
            }));
            itemsBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>Builds a search text box for the toolbar.</summary>
    private RenderFragment FilterBox(string placeholderKey, string value, Action<string> setValue, Expression<Func<string>> valueExpression)
    {
        // The value is captured when the toolbar renders; ValueChanged calls the setter so the
        // filter property tracks typing, and onkeydown routes every key to OnSearchTextKeyPressed.
        return builder =>
        {
            builder.OpenComponent<SfTextBox>(0);
            builder.AddAttribute(1, "Placeholder", this.Loc[placeholderKey].Value);
            builder.AddAttribute(2, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, this.OnSearchTextKeyPressed));
            builder.AddAttribute(3, "Value", value);
            builder.AddAttribute(4, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
            builder.AddAttribute(5, "ValueExpression", valueExpression);
            builder.CloseComponent();
        };
    }

    private void RenderColumns(RenderTreeBuilder builder)
    {
        // A hidden Id column is marked as the primary key so the grid can identify rows without
        // showing the Id.
        builder.OpenComponent<GridColumn>(95);
        builder.AddAttribute(96, "Field", "Id");
        builder.AddAttribute(97, "HeaderText", this.Loc["Id"].Value);
        builder.AddAttribute(98, "IsPrimaryKey", true);
        builder.AddAttribute(99, "Visible", false);
        builder.AddAttribute(100, "Template", new RenderFragment<object>(context => cellBuilder =>
        {
            // The template context is the row's data item, cast to ContactItem to read its fields.
            var contact = context as ContactItem;
            cellBuilder.AddContent(101, contact.Id);
        }));
        builder.CloseComponent();

        builder.OpenComponent<GridColumn>(103);
        builder.AddAttribute(104, "Field", "Name");
        builder.AddAttribute(105, "HeaderText", this.Loc["Name"].Value);
        builder.AddAttribute(106, "Template", new RenderFragment<object>(context => cellBuilder =>
        {
            var contact = context as ContactItem;
            cellBuilder.AddContent(107, contact.Name);
        }));
        builder.CloseComponent();

        builder.OpenComponent<GridColumn>(109);
        builder.AddAttribute(110, "Field", "Email");
        builder.AddAttribute(111, "HeaderText", this.Loc["Email"].Value);
        builder.AddAttribute(112, "Template", new RenderFragment<object>(context => cellBuilder =>
        {
            var contact = context as ContactItem;
            cellBuilder.AddContent(113, contact.Email);
        }));
        builder.CloseComponent();

        builder.OpenComponent<GridColumn>(115);
        builder.AddAttribute(116, "Field", "Telephone");
        builder.AddAttribute(117, "HeaderText", this.Loc["Telephone"].Value);
        builder.AddAttribute(118, "Template", new RenderFragment<object>(context => cellBuilder =>
        {
            var contact = context as ContactItem;
            cellBuilder.AddContent(119, contact.Telephone);
        }));
        builder.CloseComponent();

        // This column has no Field, so it is not tied to data; it only holds the per-row Open
        // button.
        builder.OpenComponent<GridColumn>(121);
        builder.AddAttribute(122, "Template", new RenderFragment<object>(context => cellBuilder =>
        {
            var modelObject = context as ContactItem;
            cellBuilder.OpenElement(123, "a");
            cellBuilder.AddAttribute(124, "href", "");
            cellBuilder.AddEventPreventDefaultAttribute(125, "onclick", true);
            cellBuilder.AddAttribute(126, "class", "btn btn-outline-primary");
            // The lambda captures this row's modelObject, so each button sends its own contact's
            // Id.
            cellBuilder.AddAttribute(127, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => this.OnTargetClick(modelObject.Id)));
            cellBuilder.AddContent(128, this.Loc["OpenButton"].Value);
            cellBuilder.CloseElement();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Runs setup in a fixed order: create GridParams, then clear the filters, which also performs
    /// the first LoadData, then mark the component as loaded.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        Loading = true;

        // GridParams must exist before ClearAllSearchFields, since LoadData assigns its
        // properties; Grid is still null here, so no refresh happens yet.
        this.GridParams = new();
        this.ClearAllSearchFields();

        Loaded = true;
        Loading = false;
    }

    private void OnCleanFiltersClick(MouseEventArgs args)
    {
        this.ClearAllSearchFields();
    }

    private void ClearAllSearchFields()
    {
        // Empty strings rather than null are stored, and they are what LoadData copies into
        // GridParams as "no filter".
        this.FilterContactName = string.Empty;
        this.FilterEmail = string.Empty;
        this.FilterTelephone = string.Empty;

        this.NumberOfSearchFields = 0;

        // Reloading right away makes clearing take effect on the grid and resets the displayed
        // count.
        this.LoadData();
    }

    /// <summary>Performs the data grid load.</summary>
    private void LoadData()
    {
        // Copies the current text of all three boxes, including empty ones, so a filter removed by
        // emptying its box stops applying on the next load.
        this.GridParams.ContactName = this.FilterContactName;
        this.GridParams.Email = this.FilterEmail;
        this.GridParams.Telephone = this.FilterTelephone;

        if (this.Grid != null)
        {
            // Refresh makes the grid query its data again with the updated request; before the
            // first render there is nothing to refresh.
            this.Grid.Refresh();
        }

        // The count is rebuilt from scratch; for example, name "Ana", email empty and telephone
        // "555" give 2.
        this.NumberOfSearchFields = 0;

        if (!string.IsNullOrEmpty(this.FilterContactName)) this.NumberOfSearchFields++;
        if (!string.IsNullOrEmpty(this.FilterEmail)) this.NumberOfSearchFields++;
        if (!string.IsNullOrEmpty(this.FilterTelephone)) this.NumberOfSearchFields++;
    }

    public void OnSearchTextKeyPressed(KeyboardEventArgs args)
    {
        // KeyboardEventArgs.Code names the physical key, so both the main Enter and the keypad
        // Enter trigger a load; any other key does nothing.
        if (args.Code == "Enter" || args.Code == "NumpadEnter")
        {
            this.LoadData();
        }
    }

    public async Task OnTargetClick(int id)
    {
        // Awaiting the callback lets the parent finish its handling, such as switching views,
        // before this handler completes.
        await this.NavigateToLanding.InvokeAsync(id);
    }

    /* Injected services */
    [Inject]
    private IJSRuntime jsRuntime { get; set; }

    [Inject]
    private NavigationManager Navigator { get; set; }

    [Inject]
    private IToastService toastService { get; set; }

    /// <summary>
    /// Supplies every visible label by resource key; a key missing from the resources makes
    /// IStringLocalizer return the key name itself as the text.
    /// </summary>
    [Inject]
    private IStringLocalizer<Resources.Marketplace.Norravex.List> Loc { get; set; }
}
